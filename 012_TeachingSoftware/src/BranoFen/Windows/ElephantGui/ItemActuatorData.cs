namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Index into actuator item data.
    /// </summary>
    internal enum ItemActuatorData
    {
        TypeOrdered = 0,
        Model = 1,
        Lead = 2,
        Stroke = 3,
        TypeDirInstall = 4,
        Loads = 5
    }
}
