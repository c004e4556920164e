namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Column indexes for the offboard tuning grid.
    /// </summary>
    internal enum InformationOffboardTuningGridData
    {
        ViscousFrictionCoefficient = 0,
        DynamicFrictionTorque = 1,
        MethodOffboardTuning = 2
    }
}
