namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Grid columns. They share names with InformationActuatorData, but each index here is 2 lower.
    /// </summary>
    internal enum InformationActuatorGridData
    {
        TypeData = 0,
        Type = 1,
        TypeMotion = 2,
        Lead = 3,
        Stroke = 4,
        InstallationAttitude = 5
    }
}
