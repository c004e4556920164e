namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Index into an actuator data result, with Result at 0.
    /// </summary>
    internal enum InformationActuatorData
    {
        Result = 0,
        Target = 1,
        TypeData = 2,
        TypeActuatorData = 3,
        Type = 4,
        TypeMotion = 5,
        Lead = 6,
        Stroke = 7,
        InstallationAttitude = 8,
        LoadTransport = 9
    }
}
