namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

/// <summary>
/// Number of electric cylinder user parameter
/// </summary>
public enum NumberUserParameterElecylinder
{
    /// <summary>
    /// Numbers run 1 through 16 with no gap. 0 matches no member and is the default of this enum.
    /// </summary>
    AdjustmentOperatingRange = 1,
    AutoSwitchLsSignalAdjustmentDetectionRange = 2,
    ChangingOriginReturningDirection = 3,
    AdjustmentOriginPosition = 4,
    SettingSmoothAccelerationDeceleration = 5,
    SettingStopCurrentSuppression = 6,
    SettingFunctionWireless = 7,
    SettingPowerSaving = 8,
    SolenoidValveOperationMethodSelection = 9,
    SettingAutoSwitchModeLedLighting = 10,
    SelectingFunctionMultiIo = 11,
    TypeMovementCommand = 12,
    ErrorOverRangePushing = 13,
    ZonePlus = 14,
    ZoneMinus = 15,
    AcrOperationReadySignal = 16
}
