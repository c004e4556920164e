namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

/// <summary>
/// Number of conveyor user parameter
/// </summary>
public enum NumberUserParameterConveyorControlMotor
{
    RotationSpeed = 1,
    AccelerationTime = 2,
    DecelerationTime =3,
    SelectionStopMethod = 4,
    SettingFunctionWireless = 5,
    /// <summary>
    /// Number 6 has no member, so SelectionCommandMethod is 7, not 6.
    /// </summary>
    SelectionCommandMethod = 7
}
