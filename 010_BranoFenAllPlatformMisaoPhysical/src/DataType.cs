namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

using System.Collections.Generic;

/// <summary>
/// Values are sent to the device as the argument of the change-DI-type command, so the numbers must
/// stay as they are.
/// </summary>
public enum TypeDi
{
    Port = 0,
    RemoteInput = 1,
    RemoteInputOverride = 2
}

/// <summary>
/// The numbers go to the device as the argument of the change-DO-type command, so do not renumber
/// them.
/// </summary>
public enum TypeDo
{
    StatusDevice = 0,
    RegisterControlDo = 1,
    RegisterControlDoOverride = 2,
    // Members the functions layer names (added).
    PcMonitor = 3,
    PcForce = 4,
}

/// <summary>
/// These numbers are device channel codes, not a dense index. 18, 21 to 31 and 46 to 63 are never
/// assigned, so do not size arrays by the member count or loop from 1 to the highest value.
/// </summary>
public enum TypeMonitoringData
{
    None = 0,
    CommandNow = 1,
    PositionNow = 2,
    AmountSpeedOperation = 3,
    SpeedCommandNow = 4,
    SpeedNow = 5,
    CurrentCommand = 6,
    CurrentFeedback = 7,
    LoadNow = 8,
    Deviation = 9,
    CounterPulseCommand = 10,
    PositionNowAndDeviation = 11,
    LevelOverload = 12,
    CurrentCommand2 = 13,
    CurrentFeedback2 = 14,
    CurrentCommandComposite = 15,
    PressureCurrent = 16,
    MotorCurrentSpeed = 17,
    VirtualPosition = 19,
    VirtualPositionDifferenceValue = 20,
    //spec_0.24_id9_take_02, 互換PC監視FW未対応
    VoltageDcBus = 32,
    TemperaturePcb = 33,
    PowerEstimatedRegenerativeDischarge = 34,
    TemperatureEstimatedMotor = 35,
    Pio = 36,
    VoltageControl = 37,
    VoltageMotor = 38,
    TemperaturePcb2 = 39,
    VoltageDriveSupply = 40,
    VoltageMotorBoostCommand = 41,
    PositionTargetMlServoMode = 42,
    VoltagePowerRegeneration = 43,
    CurrentDriveConsumption = 44,
    //spec_0.24_id9_take_02, 互換PC監視FW未対応
    StatusServoPress = 45,
    /// <summary>
    /// The safety-unit channels start a separate block at 64.
    /// </summary>
    SafetyUnitCommandAndResponseBitGroup = 64,
    SafetyUnitStatusBitGroupUpper = 65,
    SafetyUnitStatusBitGroupLower = 66,
    SafetyUnitErrorBitGroup = 67,
    SafetyUnitTerminalStatusUpper = 68,
    SafetyUnitTerminalStatusLower = 69,
    SafetyUnitDetectionCurrentMcuA = 70,
    SafetyUnitDetectionCurrentMcuB = 71,
    // Members the functions layer names (added).
    CommandPositionDegreePulse = 72,
    CommandPositionMicrometerPositional = 73,
    FuturePositionMillimeterMicrometer = 74,
    FuturePositionDegreePulse = 75,
    CommandPositionMillimeterMicrometer = 76,
    PresentPositionMillimeterMicrometer = 77,
    PresentSpeedDegreePerSecond = 78,
    PresentSpeedMicrometerPerSecondPositional = 79,
    PresentSpeedMillimeterPerSecond = 80,
    DriverLoadRate = 81,
    DriverRegenerativeLoadRatio = 82,
    DriverInstantaneousCurrentRatio = 83,
    PresentCurrent = 84,
    PresentCurrentFilterPassing = 85,
    DriveUnitFinTemperature = 86,
    DriverTemperature = 87,
    DriverExtentionTemperature = 88,
    DriverInputVoltageOnDcLine = 89,
    DriverMotorElectricAngleStart = 90,
    DriverStartStopInputVoltage = 91,
    DriverExternalPowerSupply24vVoltage = 92,
    DriverInputVoltageOnPowerLine = 93,
    DriverRegenerativeConverterVoltageOnDcLine = 94,
    DriverPowerConsumption = 95,
    PositionDeviationRatio = 96,
    CommandPositionPulse = 97,
    FuturePositionPulse = 98,
    RotationRatio = 99,
    DriverCurrentOutput4_20Ma = 100,
    DriverTankInternalPressurePressureSensor = 101,
    PositionWorkCoordinateSystemAxis1 = 102,
    PositionWorkCoordinateSystemAxis2 = 103,
    TargetPositionAxis1 = 104,
    TargetPositionAxis2 = 105,
    TravelDistance = 106,
    PositionDeviationAxis1 = 107,
    FeedSpeedAxis1 = 108,
    FeedSpeedAxis2 = 109,
    TargetSpeed = 110,
    AverageEffectiveCurrentAxis1 = 111,
    AverageEffectiveCurrentAxis2 = 112,
    TargetCurrent = 113,
    CurrentMotorAxis1 = 114,
    CurrentMotorAxis2 = 115,
    TemperatureInsideController = 116,
    TemperatureDriver = 117,
    TemperatureMotorAxis = 118,
    ServoPowerVoltage = 119,
    MotorPowerVoltage = 120,
    DcBusVoltage = 121,
    VoltageMotorAxis = 122,
    VoltageIn = 123,
    VoltageAvailableAxis = 124,
    PowerYAxis = 125,
    OutputTorqueAxis1 = 126,
    FluctuationValueAxis1 = 127,
    NumberPulsesRemainingAxis = 128,
    OutputUtilizationRateAxis1 = 129,
    MachineSpeed = 130,
    PressureRegenerationUnit = 131,
    LoaderTransferSpeed = 132,
    UnloaderTransferSpeed = 133,
    CurrentCurrentMonitor = 134,
    CommandCurrentOutput = 135,
    FatigueRateMonitoring = 136,
    CurrentFeedbackCurrentSensing = 137,
    CurrentFixedForeignCurrentSensing = 138,
    PcbTemp = 139,
    PcbTempError = 140,
    MotorTempError = 141,
    DriverTempError = 142,
    TemperatureRegenerativeDischargeResistor = 143,
    TemperatureExternalRegenerativeDischargeResistor = 144,
    TemperatureRegenerativeRegeneration = 145,
    TemperatureExternalRegenerativeRegeneration = 146,
    ChargeRate = 147,
    OtherCurrentError = 148,
    OverallError = 149,
    OtherTempError = 150,
    Model = 151,
    OverheatModelOverheatState = 152,
    Cmnd4OvropCurrentError = 153,
    Cmnd4OvropCurrentIncludedError = 154,
    Cmnd5OvropCurrentError = 155,
    Cmnd5OvropCurrentIncludedError = 156,
    CommonSensorOnlyPositionMonitoring = 157,
    TrolleySensorOnlyPositionMonitoring = 158,
    CurrentValuePositionHomeReturnCompletedCoordinateMonitor = 159,
    CurrentPositionMonitorSensor = 160,
    CurrentPositionMonitorOverall = 161,
    CommandPositionOutput = 162,
    CurrentSpeedMonitor = 163,
    InputOutputPort = 164,
    MotorTurnSpeed = 165,
    CurrentDetecting = 166,
    MonotonicIncreaseTime = 167,
    AmountVelocityOperation = 168,
    VelocityNow = 169,
    CurrentFeedbackRate = 170,
    Position = 171,
    Vibration = 172,
    AddData = 173,
    // A GUI-only entry of 012's servo monitor, never sent.
    Headline = 174,
}

public enum TypeReset
{
    Alarm = 0,
    Software = 1,
    // Members the functions layer names (added).
    DriverReset = 2,
}

public enum TypeLoadLoadcellMode
{
    Compression = 0,
    Tensile = 1
}

/// <summary>
/// Zero means no trigger. The Mask variants pair each Over, Under or Equal comparison with a mask
/// combined by OR or AND.
/// </summary>
public enum TypeMonitoringTrigger
{
    Non = 0,
    RisingEdge = 1,
    FallingEdge = 2,
    DataOver = 3,
    DataUnder = 4,
    DataEqual = 5,
    DataOr = 6,
    DataAnd = 7,
    DataOverMaskOr = 8,
    DataUnderMaskOr = 9,
    DataEqualMaskOr = 10,
    DataOverMaskAnd = 11,
    DataUnderMaskAnd = 12,
    DataEqualMaskAnd = 13
}

/// <summary>
/// None (0, no trigger data) is what a default-initialised field of this type holds.
/// </summary>
public enum TypeMonitoringTriggerData
{
    None = 0,
    PioInputPort = 1,
    PioOutputPort = 2,
    DataWord = 3,
    DoubleWord = 4,
    Time = 5,
    // Members the functions layer names (added).
    SignalInput = 6,
    SignalOutput = 7,
    WordRegister = 8,
    DoubleWordRegister = 9,
    DateTime = 10,
    ChannelData = 11,
    InputSignal = 12,
    OutputSignal = 13,
    StartTriggerDataMonitoring = 14,
    SignalInputDataMonitoring = 15,
    SignalOutputDataMonitoring = 16,
    WordRegisterDataMonitoring = 17,
    DoubleWordRegisterDataMonitoring = 18,
    TriggerDataTime = 19,
    TriggerDataIn = 20,
    TriggerDataDi = 21,
    TriggerDataDw = 22,
    TriggerDataDd = 23,
    AddData = 24,
    TypeInputSignalID = 25,
    TypeOutputSignalID = 26,
    DataType16BitRegister = 27,
    DataType32BitRegister = 28,
}

public enum TypeEnableSignal
{
    Sio = 0,
    Peripheral = 1
}

public enum TypeInitializeAbsolute
{
    ReleaseReset = 0,
    IdPairingClear = 1,
    // Members the functions layer names (added).
    Bcd = 2,
}

public enum TypeResponseFormatModbusException
{
    LackCountData = 0,
    ExcessCountData = 1,
    MismatchCountData = 2,
    MismatchAddressSlave = 3,
    MismatchCodeFunction = 4 //spec_0.24_id16_take_04, 通知。仕様元はspec_0.23_id24_take_02
}

/// <summary>
/// The number doubles as the item index. Command1 and Command2 below carry the same names with a
/// fixed offset, so any new or moved item must be kept in step in all three enums.
/// </summary>
public enum TypeMaintenanceInformation
{
    TotalCountMove = 0, //登録済
    TotalDistance = 1, //登録済
    MaxVoltageDriveSupply = 2, //登録済
    MaxVoltageControl = 3, //登録済
    MaxVoltageMotor = 4, //登録済
    MaxCurrentMotor = 5, //登録済
    TotalTime = 6, //登録済
    CountEmergencyStop = 7, //登録済
    AverageAndMaxTemperaturePcb = 8, //登録済
    TimeDetectionMaxTemperaturePcb = 9, //登録済
    MaxMeasurementAndCommandAcceleration = 10, //登録済
    TimeDetectionMaxMeasurementAcceleration = 11, //登録済
    TimeDetectionMaxCommandAcceleration = 12, //登録済
    MaxRateOverloadMotor = 13, //登録済
    TimeDetectionMaxRateOverloadMotor = 14, //登録済
    TotalCountMoveManufacturer = 15, //未登録
    TotalDistanceManufacturer = 16, //未登録
    TimeNow = 17, //登録済
    TimeDetectionMaxVoltageDriveSupply = 18, //未登録
    TimeDetectionMaxVoltageControl = 19, //登録済
    TimeDetectionMaxVoltageMotor = 20, //登録済
    TimeDetectionMaxCurrentMotor = 21, //登録済
    TotalCountMoveBefore = 22, //登録済
    TotalDistanceBefore = 23, //登録済
    TimeChangeActuator = 24, //登録済
    TotalTimeFanDrive = 25, //登録済
    CountAlarmOvercurrent = 26, //登録済
    CountAlarmHeating = 27, //登録済
    CountAlarmDriveAbnormality = 28, //登録済
    NowAndMinTemperaturePcb = 29, //登録済
    TimeDetectionMinTemperaturePcb = 30, //登録済
    /// <summary>
    /// Items marked this way and items without a status comment have no firm registration state
    /// recorded.
    /// </summary>
    LifespanEstimatedComponentTemperature = 31, //互位相？
    TotalTimeLifespanEstimatedComponentTemperature = 32, //互位相？
    GroupFlags = 33, //登録済
    MaxLoadLoadcell = 34, //登録済
    TimeDetectionMaxLoadLoadcell = 35, //登録済
    CountPressProgramStartup = 36, //登録済
    CountPressProgramPressurization = 37, //登録済
    CountPressProgramFinish = 38, //登録済
    CountPressProgramPositionJudgmentOk = 39, //登録済
    CountPressProgramPositionJudgmentNg = 40, //登録済
    CountPressProgramLoadJudgmentOk = 41, //登録済
    CountPressProgramLoadJudgmentNg = 42, //登録済
    LifespanEstimatedElectrolyticCapacitor = 43, //互位相？
    LifespanEstimatedElectrolyticCapacitor2 = 44, //互位相？
    CountMoveCurrentLimitRelay = 45, //互位相？
    CountMoveReleaseDynamicBrake = 46, //互位相？
    MaxVoltage = 47,
    MaxCurrent = 48,
    MaxRateOverload = 49,
    TotalCountStartupSlaveMachine = 50, //spec_0.23_id20_take_01, 未登録. 互位相？
    CountMoveDriveAbnormalityBlockRelay = 51, //未登録. 互位相？
    //spec_0.26以降から変更もしくは追加された項目
    CountDetectionOverHeatPowerDevice = 52, //未登録. 互位相？
    // Members the functions layer names (added).
    Int16T = 53,
    Int32T = 54,
    TlmcType = 55,
    CumteType = 56,
    Monem = 57,
    OilLimitDistance = 58,
    StopTime = 59,
    StartNumbering = 60,
    PowerSwitchingCount = 61,
    AcUpdateTime = 62,
    ZInformationClear = 63,
    TLMC_SET_OF_COMMUNICATION = 64,
    ODOM_MOVEMENT_AMOUNT = 65,
    FMAX_MAXIMUM_CLIENT_FORCE = 66,
    VMAX_MAXIMUM_CURRENT = 67,
    MMAX_MAXIMUM_AMOUNT_OF_MEANDERING = 68,
    CMAX_MAXIMUM_INSTRUCTION_PULSE_COUNT = 69,
    TTIM_ACCUMULATION_TIME = 70,
    EMGC_NUMBER_OF_SUBSCIPTIONS = 71,
    TEMP_MAXIMUM_INERNAL_TEMPERATURE = 72,
    TTPM_ACCUMULATED_TEMPERATURE_ABOVE_ALARM_THRESHOLD = 73,
    ADMX_MAXIMUM_AD_CONVERTED_VALUE = 74,
    TARM_ACCUMULATED_TIME_OF_AMP_ALARM = 75,
    TACM_ACCUMULATED_TIME_OF_CM_ALARM = 76,
    OLMX_MAXIMUM_OVERLOAD_VALUE = 77,
    TOLM_ACCUMULATED_TIME_OF_OVERLOAD_ALARM = 78,
    TLM2_USE_TIME_2 = 79,
    ODO2_POSITION_EXCLUSION_AMOUNT = 80,
    TIMN_MINISTE_TIMER_COUNT = 81,
    TFMX_MAXIMUM_CLIENT_FORCE_OCCURRENCE_TIME = 82,
    TVMX_MAXIMUM_CURRENT_OCCURRENCE_TIME = 83,
    TMMX_MANE_RING_MAXIMUM_AMOUNT_OCCURRENCE_TIME = 84,
    TCMX_MAXIMUM_INPUT_PULSE_COUNT_OCCURRENCE_TIME = 85,
    TLM3_USE_TIME_3 = 86,
    ODO3_POSITION_EXCLUSION_AMOUNT = 87,
    ACHT_ACCUMULATIVE_VALUE = 88,
    TFAN_FAN_OPERATIING_TIME = 89,
    CAOC_ACCUMULATED_OPERATION_COUNT = 90,
    CAOH_ACCUMULATIVE_OPERATIINO_OPERATION_TIME = 91,
    CAMV_ACCUMULATED_TRAVEL_DISTANCE = 92,
    TMP2_MAXIMUM_INTERNAL_TEMPERATURE_2 = 93,
    TTP2_ACCUMULATED_TEMPERATURE_OVER_ALARM_THRASHOLD_2 = 94,
    TMP3_MAXIMUM_INTANER_TEMPERATURE_3 = 95,
    CETS_TRANSMIT_ERROR_RESEND = 96,
    MNTF_TROUBLE_FREE_RECORD = 97,
    LDMX_MAXIMUM_CURRENT_DEVIATION_VALUE = 98,
    TLDM_ACCUMULATED_TIME_OF_CURRENT_DEVIATION_ALARM = 99,
    CPST_PLS_STEP_LOST = 100,
    CPRS_PLS_STEP_LOST_INDEX_COUNT = 101,
    CPED_ENCODER_DISCONNECT = 102,
    CPJO_COLLISION_DETECTION = 103,
    CPJN_COLLISION_DETECTED_NUMBER = 104,
    CLJO_ENCODER_COMMUNICATION_ERROR = 105,
    CLJN_ENCODER_COMMUNICATION_ERROR_NUMBER = 106,
    VOMX_MAXIMUM_OVERVOLTAGE_VALUE = 107,
    IOMX_MAXIMUM_CURRENT_OVERCURRENT_VALUE = 108,
    LOMX_MAXIMUM_ENCODER_CABLE_LENGTH = 109,
    ECLF_TROUBLE_FREE_RECORD_IN_ENCODER_CLM = 110,
    ECL2_USE_TIME_2_IN_ENCODER_CL = 111,
    POWC_POWER_ON_COUNT = 112,
    SDRC_SET_OF_SERVO_DRIVERS_DEVICE_ROLLCALL = 113,
    RCRC_NUMBER_OF_FORCE_SLIP_RECOVER_COMMAND = 114,
    DOHC_DRIVING_PERIOD_ACCUMULAITON = 115,
    DBRC_NUMBER_OF_DRIVING_BREAK_INSTRUCTION = 116,
}

/// <summary>
/// This starts at 1, unlike TypeMaintenanceInformation, so converting between the two cannot use
/// the member value as-is.
/// </summary>
public enum TypeMaintenanceInformationAreg
{
    TotalCountMoveCw = 1, //未登録
    TotalCountMoveCcw = 2, //未登録
    MaxMeasurementAccelerationCw = 3, //未登録
    MaxCommandAccelerationCw = 4, //未登録
    TimeDetectionMaxMeasurementAccelerationCw = 5, //未登録
    MaxMeasurementAccelerationCcw = 6, //未登録
    MaxCommandAccelerationCcw = 7, //未登録
    TimeDetectionMaxMeasurementAccelerationCcw = 8, //未登録
    MaxRateOverloadMotorCw = 9, //未登録
    TimeDetectionMaxRateOverloadMotorCw = 10, //未登録
    MaxRateOverloadMotorCcw = 11, //未登録
    TimeDetectionMaxRateOverloadMotorCcw = 12, //未登録
    TimeChangeActuator = 13, //未登録
    TimeRefueling = 14, //未登録
    TotalDistanceAfterRefueling = 15, //未登録
    MaxCurrentFeedback = 16, //未登録
    CountBreakOnAction = 17, //未登録
    // Members the functions layer names (added).
    Oillasttime = 18,
    OilLimitZeroClear = 19,
    SetDateAc = 20,
}

public enum TypeTotalDistanceMode
{
    Distance = 0,
    MotorRotationTime = 1
}

/// <summary>
/// Each value is the TypeMaintenanceInformation value plus 32. For example, TotalCountMove is 0 +
/// 32 = 32 and CountMoveReleaseDynamicBrake is 46 + 32 = 78. There is no counterpart for items 47
/// and above.
/// </summary>
public enum TypeConversionMaintenanceInformationControlCommand1
{
    TotalCountMove = 32, //未登録
    TotalDistance = 33, //未登録
    MaxVoltageDriveSupply = 34, //未登録
    MaxVoltageControl = 35, //未登録
    MaxVoltageMotor = 36, //未登録
    MaxCurrentMotor = 37, //未登録
    TotalTime = 38, //未登録
    CountEmergencyStop = 39, //未登録
    AverageAndMaxTemperaturePcb = 40, //未登録
    TimeDetectionMaxTemperaturePcb = 41, //未登録
    MaxMeasurementAndCommandAcceleration = 42, //未登録
    TimeDetectionMaxMeasurementAcceleration = 43, //未登録
    TimeDetectionMaxCommandAcceleration = 44, //未登録
    MaxRateOverloadMotor = 45, //未登録
    TimeDetectionMaxRateOverloadMotor = 46, //未登録
    TotalCountMoveManufacturer = 47, //未登録
    TotalDistanceManufacturer = 48, //未登録
    TimeNow = 49, //未登録
    TimeDetectionMaxVoltageDriveSupply = 50, //未登録
    TimeDetectionMaxVoltageControl = 51, //未登録
    TimeDetectionMaxVoltageMotor = 52, //未登録
    TimeDetectionMaxCurrentMotor = 53, //未登録
    TotalCountMoveBefore = 54, //未登録
    TotalDistanceBefore = 55, //未登録
    TimeChangeActuator = 56, //未登録
    TotalTimeFanDrive = 57, //未登録
    CountAlarmOvercurrent = 58, //未登録
    CountAlarmHeating = 59, //未登録
    CountAlarmDriveAbnormality = 60, //未登録
    NowAndMinTemperaturePcb = 61, //未登録
    TimeDetectionMinTemperaturePcb = 62, //未登録
    LifespanEstimatedComponentTemperature = 63, //未登録
    TotalTimeLifespanEstimatedComponentTemperature = 64, //未登録
    GroupFlags = 65, //未登録
    MaxLoadLoadcell = 66, //未登録
    TimeDetectionMaxLoadLoadcell = 67, //未登録
    CountPressProgramStartup = 68, //未登録
    CountPressProgramPressurization = 69, //未登録
    CountPressProgramFinish = 70, //未登録
    CountPressProgramPositionJudgmentOk = 71, //未登録
    CountPressProgramPositionJudgmentNg = 72, //未登録
    CountPressProgramLoadJudgmentOk = 73, //未登録
    CountPressProgramLoadJudgmentNg = 74, //未登録
    LifespanEstimatedElectrolyticCapacitor = 75, //未登録
    LifespanEstimatedElectrolyticCapacitor2 = 76, //未登録
    CountMoveCurrentLimitRelay = 77, //未登録
    CountMoveReleaseDynamicBrake = 78 //未登録
}

/// <summary>
/// Each value is the TypeMaintenanceInformation value plus 1. For example, TotalCountMove is 0 + 1
/// = 1 and CountMoveReleaseDynamicBrake is 46 + 1 = 47. This offset differs from Command1, so the
/// two enums cannot be swapped.
/// </summary>
public enum TypeConversionMaintenanceInformationControlCommand2
{
    TotalCountMove = 1, //未登録
    TotalDistance = 2, //未登録
    MaxVoltageDriveSupply = 3, //未登録
    MaxVoltageControl = 4, //未登録
    MaxVoltageMotor = 5, //未登録
    MaxCurrentMotor = 6, //未登録
    TotalTime = 7, //未登録
    CountEmergencyStop = 8, //未登録
    AverageAndMaxTemperaturePcb = 9, //未登録
    TimeDetectionMaxTemperaturePcb = 10, //未登録
    MaxMeasurementAndCommandAcceleration = 11, //未登録
    TimeDetectionMaxMeasurementAcceleration = 12, //未登録
    TimeDetectionMaxCommandAcceleration = 13, //未登録
    MaxRateOverloadMotor = 14, //未登録
    TimeDetectionMaxRateOverloadMotor = 15, //未登録
    TotalCountMoveManufacturer = 16, //未登録
    TotalDistanceManufacturer = 17, //未登録
    TimeNow = 18, //未登録
    TimeDetectionMaxVoltageDriveSupply = 19, //未登録
    TimeDetectionMaxVoltageControl = 20, //未登録
    TimeDetectionMaxVoltageMotor = 21, //未登録
    TimeDetectionMaxCurrentMotor = 22, //未登録
    TotalCountMoveBefore = 23, //未登録
    TotalDistanceBefore = 24, //未登録
    TimeChangeActuator = 25, //未登録
    TotalTimeFanDrive = 26, //未登録
    CountAlarmOvercurrent = 27, //未登録
    CountAlarmHeating = 28, //未登録
    CountAlarmDriveAbnormality = 29, //未登録
    NowAndMinTemperaturePcb = 30, //未登録
    TimeDetectionMinTemperaturePcb = 31, //未登録
    LifespanEstimatedComponentTemperature = 32, //未登録
    TotalTimeLifespanEstimatedComponentTemperature = 33, //未登録
    GroupFlags = 34, //未登録
    MaxLoadLoadcell = 35, //未登録
    TimeDetectionMaxLoadLoadcell = 36, //未登録
    CountPressProgramStartup = 37, //未登録
    CountPressProgramPressurization = 38, //未登録
    CountPressProgramFinish = 39, //未登録
    CountPressProgramPositionJudgmentOk = 40, //未登録
    CountPressProgramPositionJudgmentNg = 41, //未登録
    CountPressProgramLoadJudgmentOk = 42, //未登録
    CountPressProgramLoadJudgmentNg = 43, //未登録
    LifespanEstimatedElectrolyticCapacitor = 44, //未登録
    LifespanEstimatedElectrolyticCapacitor2 = 45, //未登録
    CountMoveCurrentLimitRelay = 46, //未登録
    CountMoveReleaseDynamicBrake = 47 //未登録
}

public enum TypeModeDrive
{
    /// <summary>
    /// ユニット仕様
    /// </summary>
    Positioner = 0,
    /// <summary>
    /// パルス列仕様
    /// </summary>
    PulseDrive = 1,
    // Members the functions layer names (added).
    ModeA = 2,
}

public enum TypeUpdate
{
    Controller = 0,
    Encoder = 1
}

/// <summary>
/// This starts at 1, so 0 is not a member and a default-initialised field of this type names no
/// device kind.
/// </summary>
public enum TypeSlaveMachine
{
    /// <summary>No type the program supports (the default before a report-slave-ID reply).</summary>
    TypeSlave_NotSupport = 0,
    /// <summary>
    /// アブソコントローラ／スペシャルコントローラ以外は、「5」を指定が良い
    /// </summary>
    Controller = 1, //互位相（このenum値により、テーブル受信はOKだが、フィールド受信はNG？）
    Gateway = 2, //互位相（このenum値により、テーブル受信はOKだが、フィールド受信はNG？）
    Driver = 3, //互位相（このenum値により、テーブル受信はOKだが、フィールド受信はNG？）
    PowerSupply = 4, //互位相（このenum値により、テーブル受信はOKだが、フィールド受信はNG？）
    Hub = 5, //[SSELのコントローラが応答***する値]
    RoboPump = 6, //互位相（このenum値により、テーブル受信はOKだが、フィールド受信はNG？）
    ConveyorControlMotor = 7, //互位相（このenum値により、テーブル受信はOKだが、フィールド受信はNG？）
    ConverterEthernetRs485 = 8, //互位相（このenum値により、テーブル受信はOKだが、フィールド受信はNG？）
    ConverterWlanBluetooth = 9, //互位相（このenum値により、テーブル受信はOKだが、フィールド受信はNG？）
    ControllerSel = 10, //互位相（このenum値により、テーブル受信はOKだが、フィールド受信はNG？）
    // Members the functions layer names (added).
    Local = 11,
    InputOutput = 12,
    Ews = 13,
    Actuator = Controller,
    Device = 15,
    Ops = 16,
    INVALID = 17,
    ActuatorBrdFam = 18,
    ActuatorFam = 19,
    ActuatorEcbBrd = 20,
    ActuatorBrd = 21,
    GatewayFam = 22,
    ActuatorPrism = 23,
    ActuatorRod = 24,
    PowerSource = 25,
    RCP6 = 26,
    RCS6 = 27,
    ACT = 28,
    ElectricHand = 29,
    DriveBoard = 30,
    SerialGateway = 31,
    ElectricActuator = 32,
    LinearActuator = 33,
    FENROREXDriverPnpClosedLoop = 34,
    FENROREXDriverSimpleClosedLoop = 35,
    FENROREXDriverStandardClosedLoop = Controller,
    FENROREXDriverSIOConverter = 37,
    FENROREXDriverExtendedClosedLoop = Gateway,
    RCON = Controller,
    RSEL = ControllerSel,
    DIS = 41,
    ServoGateway = 42,
    ServoGateway9 = 43,
    ServoNotice = 44,
    ServoFieldNetwork = 45,
    ModelVFenrorexRotationAxisEncoder = 46,
    ModelIShutterAxisEncoder = 47,
    ModelHFenrorexLinearAxisEncoder = 48,
    ModelRFenrorexLinearAxisEncoder = 49,
    InterfaceUnit = Gateway,
    MonitorController = 51,
    PayloadController = 52,
    PipCalibrationSerialCommunication = 53,
    AxisController = Controller,
    ServoPress = 55,
    ModbusRtu = Controller,
    ModbusTcp = Controller,
    ModbusSlave = 58,
    ActuatorSignalRecordingCapable = 59,
    RegisterActuatorSignalRecordingCapable = 60,
    RegisterActuatorStandardCompliant = 61,
    ActuatorStandardCompliant = Controller,
    ConverterWireless = Gateway,
    DriverStandardCompliant = PowerSupply,
    TypeHardwareGateway = 65,
    TypeDriverController = 66,
    TypeDriverControllerGeneral = 67,
    TypeDriverControllerLanteno = 68,
    TypeDriverControllerGeneralCoaxer = 69,
    TypePowerSupply = 70,
    HelperNil = 71,
    ControlServo = 72,
    ControlInvalid = 73,
    ActuatorServoUnbuilt = 74,
    SymmetryMechanicalSeal = 75,
    MachineControlUnit = 76,
    SlaveMachineR = Controller,
    Gw301 = 78,
    Gw4n = 79,
    Gw411 = 80,
    SlaveMachineMini = Gateway,
    ConveyorControl = 82,
    PumpDrive = 83,
    TransferAssistanceTableType = 84,
    PortableWindowsTeachingPendant = 85,
    WindowsTeachingPendant = 86,
    MelfaWorksPMX = 87,
    Melfa3DVision = 88,
    ControllerDriver = Controller,
    ControllerDriverWithoutDriver = 90,
    GripPressRobo = 91,
    AxisRobo = 92,
    Elecylinder = 93,
    PlcOrDriver = 94,
    eMecCON = 95,
    MecaI2sNPulseMotorDriver = 96,
    MecaI3sNPulseMotorDriver = 97,
    Ssio = 98,
    Wsio = 99,
    WsioSlave = 100,
    SftySio = 101,
    NetworkGateway = 102,
    RcpPs = 103,
    Sscnets = 104,
    LabelPrinter = 105,
    SA = 106,
    SC = 107,
    SG = 108,
    GA = 109,
    TetrisCoating = 110,
    Mechanical_Endpoint = 111,
    PgCp25_Ep = 112,
    Mechanical_Endpoint2 = 113,
    PgCp25_Ep3 = 114,
    MODEL_ISV3 = 115,
    MODEL_IS = Controller,
    MODEL_IXN = 117,
    MODEL_ISV2 = 118,
    MODEL_IG = 119,
    GarplusSeries = 120,
    CoreSError20xByRotaryAxis = 121,
    FenrorexShopControllerWithIncEncoderCaseError = 122,
    Cantilever = 123,
    FenrorexShopControllerWithAbsEncoder = 124,
    FenrorexShopControllerWithIncEncoder = 125,
    AdaPositioner = 126,
    IntegratorControllerFOC = 127,
    IntegratorControllerSVON = 128,
    IoLinkUnitType01 = 129,
    PusherDriver = 130,
    RoboCylinder = Controller,
    TransferDriver = ConveyorControlMotor,
    Rcs3 = Controller,
    Xsel = 134,
    RcEcw = 135,
    Ec16Word = 136,
    ISeriesDrive = 137,
    we_case = 138,
    ISeriesDrivePress = 139,
    iSeries_Master = 140,
    AntennaMaterial = 141,
    CommunicationUnit = 142,
    AxialConstraintlessActuator = 143,
    UnitActuatorWithProgramFunctionTable = 144,
    SemiIntegratedDriver = 145,
    A3SRVCLEN = 146,
    SRVCLN = 147,
    RCONorRSEL = 148,
    GripperDriverSpindle = 149,
    GripperDriverSlider = 150,
    OffLine = 151,
    Dummy = 152,
    ElectricCylinder = 153,
    NotCached = 154,
    ACServoMotor = 155,
    MOTIFY_ALPHA_1000S = 156,
    MOTIFY_ALPHA_1000XS = 157,
    ZR_LZ = 158,
    SENNOU_YUDO = 159,
    DDASRA_TH = 160,
    LINEAR_JAPAN_GATEWAY = 161,
    TypeChuck = 162,
    MultiCard = 163,
    ProgramController = 164,
    MotionController = 165,
    Teach = 166,
    MicroVision = 167,
    DriverController = 168,
    UnitAuxiliary = 169,
    UnitController = 170,
    UnitMonitor = 171,
    UnitTestController = 172,
    UnitCameraUnit = 173,
    UnitGateway = 174,
    BlueToothVirtual = 175,
    RCX340 = 176,
    RCX340IO = 177,
    SRA4WTD = 178,
    DS3W = 179,
    WindowsRcIo = 180,
    L = 181,
    IntelligentActuator = 182,
    IntelligentIoAndIntelligentIoSensor = 183,
    SmartSpeedSeriesSmartSpeedAndRotationalAmplitudeChange = 184,
    Traceability = 185,
    IntelligentAxisMcbAssy = 186,
    R_Unit2 = 187,
    RDV = 188,
    R_Unit = 189,
    EBT = 190,
    ModbusTypeCentralUnitStyleGateway = 191,
    MisakoController = 192,
    FenrorexController = 193,
    ConFarEx = 194,
    EtherCatMaster = 195,
    CcLinkMaster = 196,
    ControllerStandardSingle = 197,
    ControllerStandardMulti = 198,
    ControllerController = 199,
    ControllerCss = 200,
    RCP6S = 201,
    RCS3 = 202,
    RCS3S = 203,
    StartupSystemGateway = 204,
    ModuleElectricCylinderMonitor = 205,
    ModuleElectricCylinderMonitor1 = 206,
    ModuleElectricCylinderMonitor2 = 207,
    ModuleElectricCylinderMonitor3 = 208,
    TypeSwitch = 209,
    TypeController = 210,
    TypeMachine = 211,
    TypeFeedingJig = 212,
    TypeDrive = 213,
    SERVO_DIGITAL_IO = 214,
    SERVO_DIGITAL_AIO = 215,
    TypeSlave_PCON = 216,
    TypeSlave_PSEL = 217,
    // Members the functions layer names (added).
    Unit = 218,
    AdapterGateway = 219,
    Stsa = 220,
    Unit_Driver = 221,
    Monitor = 222,
}

/// <summary>
/// Each member names the construction stage that failed, so a new stage needs its own member rather
/// than reusing one.
/// </summary>
public enum TypeConstructionVirtualSlaveMachineException
{
    RequestReportSlaveId = 0,
    GettingDataDatabase = 1,
    GettingIndexTable = 2,
    GettingIdMembers = 3,
    ConstructionAttributeCategory = 4,
    AllocationRegisters = 5,
    RequestCommandReadEcInformaitonChangeAxisId = 6,
    GettingWirelessAxisInformation = 7,
    RequestCommandRequestDisconnect = 8,
    RequestCommandRequestConnect = 9
}

public enum TypeVirtualSlaveMachineGroupException
{
    Baudrate = 0,
    Connection = 1,
    // Members the functions layer names (added).
    Communication = 2,
}

public enum TypeLogicholeException
{
    ManagementDataDivideSend = 0,
    ManagementAddressRegisterUpdate = 1,
    ProcessUpperLayer = 2
}

/// <summary>
/// Turns the raw rows of an SQL result, one string array per row, into database records. An empty
/// list should yield an empty array.
/// </summary>
public delegate DataDatabase[] CreateDataListDelegate(List<string[]> resultSql);

/// <summary>
/// Each value is the upper limit for one control-command operand. Several members share a value:
/// NumberAxis and NumberElectricAngle are 15; IndexProgramPress, AccelerationTime and
/// DecelerationTime are 63; Gpio and ModeOperateBattery are 2; ModeLoadcell, TypePulse and
/// ChannelEcAllocation are 3; ChannelMonitoring and VoltageLevelEncoder are 7. Converting such a
/// value back with ToString or Enum.GetName may return any of the sharing names, so compare values,
/// not names.
/// </summary>
internal enum ValueMaxLimitDataOperandControlCommand
{
    TypeParameter = 4, //5-1.0時点ColE86, DriveArgumentShiftAndMask(ParameterSoftware)
    NumberAxis = 15, //5-1.0時点ColE64, DriveArgumentShiftAndMask(AxisIndex)
    IndexPosition = 768, //5-1.0時点ColE52, DriveArgumentShiftAndMask(PositionIndex)
    ModeLoadcell = 3, //5-1.0時点ColE44, DriveArgumentShiftAndMask(LoadcellMode)
    Override = 255, //5-1.0時点ColE37, DriveArgumentShiftAndMask(Override, OverrideProgram)
    ChannelMonitoring = 7, //5-1.0時点ColE32, DriveArgumentShiftAndMask(MonitoringType)
    /// <summary>
    /// At 60000 this is the largest limit here, and it still fits in a 16-bit unsigned word.
    /// </summary>
    PeriodSampling = 60000, //5-1.0時点ColE31, DriveArgumentShiftAndMask(MonitoringPeriod)
    NumberPageMonitoringBuffer = 59, //5-1.0時点ColE127, DriveArgumentShiftAndMask(MonitoringIndex)
    IndexProgramPress = 63, //5-1.0時点ColE133, DriveArgumentShiftAndMask(ProgramIndex)
    Gpio = 2, //5-1.0時点ColE871, DriveArgumentShiftAndMask(GpioMode)
    AddressParameter = 78, //5-1.0時点ColE1040, DriveArgumentShiftAndMask(ParameterWrite, ParameterRead)
    NumberBoostTable = 31, //5-1.0時点ColE1055, DriveArgumentShiftAndMask(TableBoostIndex)
    PeriodSamplingInspectionMonitoring = 100, //5-1.0時点ColE1193, DriveArgumentShiftAndMask(SamplingPeriod)
    NumberElectricAngle = 15, //5-1.0時点ColE1194, DriveArgumentShiftAndMask(ElectricAngleIndex)
    TimeOnRegenerativeResistor = 2000, //5-1.0時点ColE1195, DriveArgumentShiftAndMask(ChangeTimeOnRegenerativeResistor)
    VoltageLevelEncoder = 7, //5-1.0時点ColE1196, DriveArgumentShiftAndMask(ChangeVoltageLevelBatterylessEncoder)
    TypePulse = 3, //5-1.0時点ColE1197, DriveArgumentShiftAndMask(ChangeTypeOutputPulse, ChangeTypeOutput, IncrementalPulseSignalType)
    SettingLED = 511, //5-1.0時点ColE1198, DriveArgumentShiftAndMask(SettingLed)
    ModeOperateBattery = 2, //5-1.0時点ColE1199, DriveArgumentShiftAndMask(ChangeBatteryOperationMode)
    AccelerationTime = 63, //5-1.0時点ColE30, DriveArgumentShiftAndMask(Acceleration)
    DecelerationTime = 63, //5-1.0時点ColE31, DriveArgumentShiftAndMask(Deceleration)
    NumberAlarmHistory = 31, //5-1.0時点ColE67, DriveArgumentShiftAndMask(AlarmHistoryNumber)
    ChannelEcAllocation = 3, //5-1.0時点ColE135, DriveArgumentShiftAndMask(InformationSlaveMachineChannel)
    IdAxisEc = 57, //5-1.0時点ColE74, DriveArgumentShiftAndMask(IdAxis)
}

/// <summary>
/// The numbering starts at 0, so First is also the default value of a field of this type.
/// </summary>
internal enum NumberLevelPriority
{
    /// <summary>
    /// 第1水準
    /// </summary>
    First = 0,
    /// <summary>
    /// 第2水準
    /// </summary>
    Second = 1
}

/// <summary>
/// The values are Modbus function-code bytes. 3, 5, 16, 17 and 23 are standard public codes, and 69
/// to 72 fall in the user-defined range 65 to 72, so a new vendor code must stay inside that range.
/// </summary>
public enum CodeFunctionModbus
{
    /// <summary>
    /// EN61800-7-200 CoE通信
    /// </summary>
    CodeReadHoldingRegisters = 3,
    /// <summary>
    /// EN61800-7-200 CoE通信
    /// </summary>
    CodeForceSingleCoil = 5,
    CodePresetMultipleRegisters = 16,
    CodeReportSlaveId = 17,
    CodeReadWriteRegisters = 23,

    /// <summary>
    /// EN61800-7-200 プロファイル汎用拡張
    /// </summary>
    CodeControlCommand = 69,
    /// <summary>
    /// EN61800-7-200 プロファイル汎用拡張
    /// </summary>
    CodeReadMonitorSpecial = 70,
    /// <summary>
    /// EN61800-7-200 プロファイル汎用拡張
    /// </summary>
    CodeEncoderAregParameterControl = 71,
    /// <summary>
    /// This selects the CodeControlCommand2 set below. It uses different sub-code numbers from
    /// function 69, so the two sub-code enums must not be mixed.
    /// </summary>
    CodeControlCommand2 = 72
}

/// <summary>
/// These are sub-codes for function 69. The numbering jumps between groups and 30 is not used.
/// Values up to 255 fit in one byte.
/// </summary>
internal enum CodeControlCommand
{
    /// <summary>
    /// 1
    /// </summary>
    CodeWriteParameterNonVolatileArea = 1, //太公望，NonVolatileMemory

    /// <summary>
    /// 2
    /// </summary>
    CodeWritePositionNonVolatileArea = 2, // 太公望，NonVolatileMemory

    /// <summary>
    /// 3
    /// </summary>
    CodeWriteAxisIndexNonVolatileArea = 3, // 太公望，NonVolatileMemory

    /// <summary>
    /// 4
    /// </summary>
    CodeChangeBaudrate = 4, // 太公望，SetParametersThatRequireStartup

    /// <summary>
    /// 5
    /// </summary>
    CodeExecuteReset = 5, // 太公望，ResetDevice

    /// <summary>
    /// 6
    /// </summary>
    CodeExecutePositionIndexMoveOverride = 6, // 太公望，MovingRelatedToDrivingPattern

    /// <summary>
    /// 7
    /// </summary>
    CodeExecutePositionIndexMoveSpeed = 7, // 太公望，MovingRelatedToDrivingPattern

    /// <summary>
    /// 8
    /// </summary>
    CodeSetIdGroup = 8, // 太公望，SetParametersThatRequireStartup

    /// <summary>
    /// 9
    /// </summary>
    CodeChangeServoStatus = 9, // 太公望，ControlInstructionChangeServoStatus

    /// <summary>
    /// 10
    /// </summary>
    CodeReturnHome = 10, // 太公望，Home

    /// <summary>
    /// 11
    /// </summary>
    CodeStopDeceleration = 11, // 太公望，Deceleration

    /// <summary>
    /// 12
    /// </summary>
    CodeChangeModeAction = 12, // 太公望，ControlInstructionChangeServoStatus

    /// <summary>
    /// 13
    /// </summary>
    CodeChangeSpeedMoving = 13, // 太公望，Speed

    /// <summary>
    /// 14
    /// </summary>
    CodeChangeAccelerationMoving = 14, // 新カテゴリ，DriveInstructionChangeAccelerationRelatedToMovementInstructions

    /// <summary>
    /// 15
    /// </summary>
    CodeClearAlarmList = 15, // 太公望，DeviceOperation

    /// <summary>
    /// 16
    /// </summary>
    CodeInitializeParameter = 16, // 太公望，SetParametersThatRequireStartup

    /// <summary>
    /// 17
    /// </summary>
    CodeChangeTypeDo = 17, // 太公望，DeviceOperation

    /// <summary>
    /// 18
    /// </summary>
    CodeCalibrateLoadcell = 18, // 太公望，LoadCell

    /// <summary>
    /// 19
    /// </summary>
    CodeChangeModeLoadcell = 19, // 太公望，LoadCell

    /// <summary>
    /// 20
    /// </summary>
    CodeWriteParameterLoadcell = 20, // 太公望，LoadCell

    /// <summary>
    /// 21
    /// </summary>
    CodeChangeTypeMonitoringData = 21, // 太公望，SetParametersThatRequireStartup

    /// <summary>
    /// 22
    /// </summary>
    CodeActMonitoring = 22, // 太公望，SetParametersThatRequireStartup

    /// <summary>
    /// 23
    /// </summary>
    CodeChangePageBufferingMonitoringArea = 23, // 太公望，SetParametersThatRequireStartup

    /// <summary>
    /// 24
    /// </summary>
    CodeSetTime = 24, // 太公望，DeviceOperation

    /// <summary>
    /// 25
    /// </summary>
    CodeDisableLoadcell = 25, // 太公望，LoadCell

    /// <summary>
    /// 26
    /// </summary>
    CodeChangeTypeDi = 26, // 太公望，DeviceOperation

    /// <summary>
    /// 27
    /// </summary>
    CodeChangeTypeEnableSignal = 27, // 太公望，DeviceOperation

    /// <summary>
    /// 28
    /// </summary>
    CodeChangeEnableBoost = 28, // 太公望，DeviceOperation

    /// <summary>
    /// 29
    /// </summary>
    CodeInitializeAbsolute = 29, // 太公望，DeviceOperation

    /// <summary>
    /// 31
    /// </summary>
    CodeExecuteRotate = 31, // 新カテゴリ，OrderRegistrationRelatedToMovementMovementInstructions

    /// <summary>
    /// 32
    /// </summary>
    CodeUpdateMaintenanceInformation = 32,

    /// <summary>
    /// 79
    /// </summary>
    CodeChangeUpdateModeMaintenanceInformation = 79, // 太公望，Maintenance

    /// <summary>
    /// 80
    /// </summary>
    CodeChangeTypeMonitoringTrigger = 80, // 太公望，MonitoringTrigger

    /// <summary>
    /// 81
    /// </summary>
    CodeChangeIdMonitoringTriggerData = 81, // 太公望，MonitoringTrigger

    /// <summary>
    /// 82
    /// </summary>
    CodeChangeDataMonitoringTrigger = 82, // 太公望，MonitoringTrigger

    /// <summary>
    /// 83
    /// </summary>
    CodeChangeMaskDataMonitoringTrigger = 83, // 太公望，MonitoringTrigger

    /// <summary>
    /// 84
    /// </summary>
    CodeSetCountRecordMonitoringTriggerBefore = 84, // 太公望，MonitoringTrigger

    /// <summary>
    /// 96
    /// </summary>
    CodeReturnHomePressProgram = 96, // 紅龍

    /// <summary>
    /// 97
    /// </summary>
    CodeExecutePressProgram = 97, // 紅龍

    /// <summary>
    /// 98
    /// </summary>
    CodeStopForcedPressProgram = 98, // 紅龍

    /// <summary>
    /// 99
    /// </summary>
    CodeDeletePressProgram = 99, // 紅龍

    /// <summary>
    /// 112
    /// </summary>
    CodeChangeStatusPioConverter = 112, // 太公望，DeviceOperation

    /// <summary>
    /// 113
    /// </summary>
    CodeInformationGateway = 113, // 太公望，DeviceOperation

    /// <summary>
    /// 114
    /// </summary>
    CodeControlShutdown = 114, // 太公望，DeviceOperation

    /// <summary>
    /// 115
    /// </summary>
    CodeSetAxisIndex = 115, // 太公望，Address

    /// <summary>
    /// 125
    /// </summary>
    CodeActionAreg = 125, // 太公望，DeviceOperation

    /// <summary>
    /// 126
    /// </summary>
    CodeSetFunctionSpecial = 126, // 太公望，DeviceOperation
    /// <summary>
    /// The value follows on from 126.
    /// </summary>
    CodeCheckFunctionSpecialSupport = 127, // 太公望，DeviceOperation

    /// <summary>
    /// 128
    /// </summary>
    CodeInquiryPatternPio = 128, // 太公望，DeviceOperation

    /// <summary>
    /// 129
    /// </summary>
    CodeInquiryMaxCountPort = 129, // 太公望，DeviceOperation

    /// <summary>
    /// 144
    /// </summary>
    CodeSwitchModeUpdate = 144, // 太公望，DeviceOperation

    /// <summary>
    /// 145
    /// </summary>
    CodeSwitchModeUpdateAbsolute = 145, // 太公望，DeviceOperation

    /// <summary>
    /// 146
    /// </summary>
    CodeChangeModeSystem = 146, // 太公望，DeviceOperation

    /// <summary>
    /// 160
    /// </summary>
    CodeChangeServoStatus2Axis = 160, // 新カテゴリ，ControlInstructionChangeServoStatus

    /// <summary>
    /// 176
    /// </summary>
    CodeStatusServo2Axis = 176, // 南無天日, 特殊対応, 入力が先にコード176か　どうか,それとも出力が先に176か　どうか

    /// <summary>
    /// 221
    /// </summary>
    CodeInspectionWriteGpioWirelessModule = 221, // 入陰, 検査用要求コード

    /// <summary>
    /// 222
    /// </summary>
    CodeInspectionWriteParameterEncoder = 222, // 入陰, 検査用要求コード

    /// <summary>
    /// 223
    /// </summary>
    CodeInspectionOutputForcedCurrentLimitRelay = 223, // 入陰, 検査用要求コード

    /// <summary>
    /// 224
    /// </summary>
    CodeInspectionWritePermissionIdHighResolutionBatterylessEncoder = 224, // 入陰, 検査用要求コード

    /// <summary>
    /// 225
    /// </summary>
    CodeInspectionOutputForcedDac = 225, // 入陰, 検査用要求コード

    /// <summary>
    /// 226
    /// </summary>
    CodeInspectionWriteIdBatterylessEncoder = 226, // 入陰, 検査用要求コード

    /// <summary>
    /// 227
    /// </summary>
    CodeInspectionOutputForcedRegenerativeDischarge = 227, // 入陰, 検査用要求コード

    /// <summary>
    /// 228
    /// </summary>
    CodeInspectionSetCommunicationLoadcell = 228, // 入陰, 検査用要求コード

    /// <summary>
    /// 229
    /// </summary>
    CodeInspectionOutputForcedReleaseDynamicBrake = 229, // 入陰, 検査用要求コード

    /// <summary>
    /// 230
    /// </summary>
    CodeInspectionOutputForcedShutdown = 230, // 入陰, 検査用要求コード

    /// <summary>
    /// 231
    /// </summary>
    CodeInspectionChangeModeBoost = 231, // 入陰, 検査用要求コード

    /// <summary>
    /// 232
    /// </summary>
    CodeInspectionInitializeMaintenanceInformation = 232, // 入陰, 検査用要求コード

    /// <summary>
    /// 233
    /// </summary>
    CodeInspectionOperatePortFwe = 233, // 入陰, 検査用要求コード

    /// <summary>
    /// 234
    /// </summary>
    CodeInspectionWriteFieldbusModuleTestData = 234, // 入陰, 検査用要求コード

    /// <summary>
    /// 235
    /// </summary>
    CodeInspectionSelectFieldbusGpio = 235, // 入陰, 検査用要求コード

    /// <summary>
    /// 236
    /// </summary>
    CodeInspectionMonitoring = 236, // 入陰, 検査用要求コード

    /// <summary>
    /// 237
    /// </summary>
    CodeInspectionLedStatusAbsUnit = 237, // 入陰, 検査用要求コード

    /// <summary>
    /// 238
    /// </summary>
    CodeInspectionChangeModeAbsUnit = 238, // 入陰, 検査用要求コード

    /// <summary>
    /// 239
    /// </summary>
    CodeInspectionSetCurrentModeFixedExcitationPhase = 239, // 入陰, 検査用要求コード

    /// <summary>
    /// 240
    /// </summary>
    CodeInspectionSetControlFlagBoostSystem = 240, // 入陰, 検査用要求コード

    /// <summary>
    /// 241
    /// </summary>
    CodeInspectionChangeModeFixedExcitationPhase = 241, // 入陰, 検査用要求コード

    /// <summary>
    /// 242
    /// </summary>
    CodeInspectionChangeTimeOnRegenerativeResistor = 242, // 入陰, 検査用要求コード

    /// <summary>
    /// 243
    /// </summary>
    CodeClearPositionData = 243,

    /// <summary>
    /// 244
    /// </summary>
    CodeInspectionSetVoltageLevelEncoder = 244, // 入陰, 検査用要求コード

    /// <summary>
    /// 245
    /// </summary>
    CodeInspectionSetTypeEncoder = 245, // 入陰, 検査用要求コード

    /// <summary>
    /// 246
    /// </summary>
    CodeInspectionOutputForcedFeedbackPulseZ = 246, // 入陰, 検査用要求コード

    /// <summary>
    /// 247
    /// </summary>
    CodeInspectionOutputForcedFeedbackPulse = 247, // 入陰, 検査用要求コード

    /// <summary>
    /// 248
    /// </summary>
    CodeInspectionWriteShipmentParameter = 248, // 入陰, 検査用要求コード

    /// <summary>
    /// 249
    /// </summary>
    CodeInspectionSetPermissioWriteManufacturingInformation = 249, // 入陰, 検査用要求コード

    /// <summary>
    /// 250
    /// </summary>
    CodeInspectionInspectNonVolatileArea = 250, // 入陰, 検査用要求コード

    /// <summary>
    /// 251
    /// </summary>
    CodeInspectionOperateForcedFan = 251, // 入陰, 検査用要求コード

    /// <summary>
    /// 252
    /// </summary>
    CodeInspectionOperateLed = 252, // 入陰, 検査用要求コード

    /// <summary>
    /// 253
    /// </summary>
    CodeInspectionOperateDipSwitch = 253, // 入陰, 検査用要求コード

    /// <summary>
    /// 254
    /// </summary>
    CodeInspectionOperateBattery = 254, // 入陰, 検査用要求コード

    /// <summary>
    /// 255
    /// </summary>
    CodeInspectionChangeModeInspection = 255 // 入陰, 検査用要求コード
}

/// <summary>
/// These are sub-codes for function 72. The same operation often has a different number here than
/// in CodeControlCommand; for example, CodeChangeBaudrate is 4 there and 32 here. Values reach
/// 65533, so they need a 16-bit field, not a byte.
/// </summary>
internal enum CodeControlCommand2
{
    /// <summary>
    /// 1
    /// </summary>
    CodeUpdateMaintenanceFunctionManageInformation = 1, // JPHN, 保守管理情報更新要求

    /// <summary>
    /// 2
    /// </summary>
    CodeUpdateMaintenanceController = 2, // JPHN, 保守管理情報更新要求

    /// <summary>
    /// 16
    /// </summary>
    CodeWriteParameterNonVolatileArea = 16, // JPHN, NonVolatileMemory

    /// <summary>
    /// 17
    /// </summary>
    CodeWritePositionNonVolatileArea = 17, // JPHN, NonVolatileMemory

    /// <summary>
    /// 18
    /// </summary>
    CodeWriteAxisIndexNonVolatileArea = 18, // JPHN, NonVolatileMemory

    /// <summary>
    /// 32
    /// </summary>
    CodeChangeBaudrate = 32, // JPHN, SetParametersThatRequireStartup

    /// <summary>
    /// 33
    /// </summary>
    CodeSetIdGroup = 33, // JPHN, SetParametersThatRequireStartup

    /// <summary>
    /// 34
    /// </summary>
    CodeChangeModeAction = 34, // JPHN, ControlInstructionChangeServoStatus

    /// <summary>
    /// 35
    /// </summary>
    CodeExecuteAlarmReset = 35, // JPHN, DeviceOperation

    /// <summary>
    /// 36
    /// </summary>
    CodeExecuteSoftwareReset = 36, // JPHN, DeviceOperation

    /// <summary>
    /// 37
    /// </summary>
    CodeSetTime = 37, // JPHN, DeviceOperation

    /// <summary>
    /// 38: the list gives no code for the hardware reset that CommandExecuteReset sends; this is
    /// the next free code of the DeviceOperation group, and the simulator reads the same.
    /// </summary>
    CodeExecuteHardwareReset = 38,

    /// <summary>
    /// 48
    /// </summary>
    CodeChangeServoStatus = 48, // JPHN, ControlInstructionChangeServoStatus

    /// <summary>
    /// 49
    /// </summary>
    CodeReturnHome = 49, // JPHN, Home

    /// <summary>
    /// 50
    /// </summary>
    CodeExecutePositionIndexMoveOverride = 50, // JPHN, MovingRelatedToDrivingPattern

    /// <summary>
    /// 51
    /// </summary>
    CodeExecutePositionIndexMoveSpeed = 51, // JPHN, MovingRelatedToDrivingPattern

    /// <summary>
    /// 52
    /// </summary>
    CodeStopDeceleration = 52, // JPHN, Deceleration

    /// <summary>
    /// 53
    /// </summary>
    CodeChangeSpeedMoving = 53, // JPHN, Speed

    /// <summary>
    /// 54
    /// </summary>
    CodeChangeAccelerationMoving = 54, // JPHN, DriveInstructionChangeAccelerationRelatedToMovementInstructions

    /// <summary>
    /// 64
    /// </summary>
    CodeClearAlarmList = 64, // JPHN, DeviceOperation

    /// <summary>
    /// 65
    /// </summary>
    CodeInitializeParameter = 65, // JPHN, SetParametersThatRequireStartup

    /// <summary>
    /// 66
    /// </summary>
    CodeChangeTypeDo = 66, // JPHN, DeviceOperation

    /// <summary>
    /// 80
    /// </summary>
    CodeChangeTypeMonitoringData = 80, // JPHN, SetParametersThatRequireStartup

    /// <summary>
    /// 81
    /// </summary>
    CodeActMonitoring = 81, // JPHN, SetParametersThatRequireStartup

    /// <summary>
    /// 82
    /// </summary>
    CodeChangePageBufferingMonitoringArea = 82, // JPHN, SetParametersThatRequireStartup

    /// <summary>
    /// 83
    /// </summary>
    CodeChangeTypeMonitoringTrigger = 83, // JPHN, MonitoringTrigger

    /// <summary>
    /// 84
    /// </summary>
    CodeChangeIdMonitoringTriggerData = 84, // JPHN, MonitoringTrigger

    /// <summary>
    /// 85
    /// </summary>
    CodeChangeDataMonitoringTrigger = 85, // JPHN, MonitoringTrigger

    /// <summary>
    /// 86
    /// </summary>
    CodeChangeMaskDataMonitoringTrigger = 86, // JPHN, MonitoringTrigger

    /// <summary>
    /// 87
    /// </summary>
    CodeSetCountRecordMonitoringTriggerBefore = 87, // JPHN, MonitoringTrigger

    /// <summary>
    /// 88
    /// </summary>
    CodeChangeModeServoMonitor = 88, // JPHN, MonitoringTrigger

    /// <summary>
    /// 89
    /// </summary>
    CodeSelectDriveRecorderAlarmHistory = 89, // JPHN, MonitoringTrigger

    /// <summary>
    /// 96
    /// </summary>
    CodeCalibrateLoadcell = 96, // JPHN, LoadCell

    /// <summary>
    /// 97
    /// </summary>
    CodeDisableLoadcell = 97, // JPHN, LoadCell

    /// <summary>
    /// 98
    /// </summary>
    CodeChangeModeLoadcell = 98, // JPHN, LoadCell

    /// <summary>
    /// 99
    /// </summary>
    CodeWriteParameterLoadcell = 99, // JPHN, LoadCell

    /// <summary>
    /// 112
    /// </summary>
    CodeReturnHomePressProgram = 112, // 紅龍

    /// <summary>
    /// 113
    /// </summary>
    CodeExecutePressProgram = 113, // 紅龍

    /// <summary>
    /// 114
    /// </summary>
    CodeStopForcedPressProgram = 114, // 紅龍

    /// <summary>
    /// 115
    /// </summary>
    CodeDeletePressProgram = 115, // 紅龍

    /// <summary>
    /// 128
    /// </summary>
    CodeInitializeAbsolute = 128, // JPHN, DeviceOperation

    /// <summary>
    /// 144
    /// </summary>
    CodeInspectionSetPermissioWriteSafetyUnit = 144, // JPHN, InspectionRelated

    /// <summary>
    /// 145
    /// </summary>
    CodeWriteParameterSafetyUnit = 145, // JPHN, InspectionRelated

    /// <summary>
    /// 146
    /// </summary>
    CodeWriteManufacturingInformationSafetyUnit = 146, // JPHN, InspectionRelated

    /// <summary>
    /// 147
    /// </summary>
    CodeSetPasswordEditParameterSafetyUnit = 147, // JPHN, InspectionRelated

    /// <summary>
    /// 161
    /// </summary>
    CodeChangeModeDrive = 161, // JPHN, SetUnitSpecificationOfXSelDriver

    /// <summary>
    /// 179
    /// </summary>
    CodeReadEcInformaitonChangeAxisId = 179, // JPHN, SetUnitSpecificationOfXSelDriver

    /// <summary>
    /// 181
    /// </summary>
    CodeRequestConnect = 181, // JPHN, SetUnitSpecificationOfXSelDriver

    /// <summary>
    /// 183
    /// </summary>
    CodeRequestDisconnect = 183, // JPHN, SetUnitSpecificationOfXSelDriver

    /// <summary>
    /// 4096
    /// </summary>
    CodeSwitchModeUpdate = 4096, // JPHN, DeviceOperation

    /// <summary>
    /// 32768
    /// </summary>
    CodeInquiryPatternPio = 32768, // JPHN, InquiryAboutPioPattern

    /// <summary>
    /// 32769
    /// </summary>
    CodeInquiryMaxCountPort = 32769, // JPHN, RequestMaximumNumberOfRemoteInputPorts

    /// <summary>
    /// 65533
    /// </summary>
    CodeClearPositionData = 65533 // JPHN, Address
}

public enum StatusTcpIpCommunication
{
    Enable = 0,
    DisableMiniDinUsed = 1,
    DisableOtherClientUsed = 2
}

/// <summary>
/// Category numbers have gaps, and from 256 on they no longer fit in a byte, so any field carrying
/// them must be at least 16 bits.
/// </summary>
public enum IdCategoryModbus
{
    Undefine = 0,
    Support = 1,
    MonitorIo = 2,
    MonitorController = 3,
    MonitorDriver = 4,
    ListAlarm = 5,
    ProductController = 6,
    Axis = 7,
    ControlController = 8,
    ControlDriver = 9,
    ControlZone = 12,
    ControlIo = 13,
    CommandPosition = 15,
    TablePosition = 16,
    AssignPortInput = 19,
    AssignPortOutput = 20,
    TablePressProgram = 22,
    System = 256,
    MirrorMonitor = 257,
    MirrorCommand1 = 258,
    MirrorCommand2 = 259,
    MirrorCommand3 = 260,
    WirelessTeachingSystemEcData = 292,
    Maintenance = 512, //Substitute Maintenance Information
    MirrorMonitor2AxisCommon = 513,
    // Members the functions layer names (added).
    NameGateway = 514,
    DriveRecorderManagement = 515,
    MirrorMonitor9 = 516,
    MonitorSystemHardware = 517,
    MonitorAllAxisGateway = 518,
    MonitorHardwareCurrentConsumption = 519,
    RegisterControlGateway = 520,
    RegisterControlGatewayOld = 521,
    MonitorUnitGateway = 522,
    ActuatorAlarmList = 523,
    FunctionSupport = 524,
    ProductGateway = 525,
    DataAlarmOccurrence = 526,
    MirrorMonitorGateway = 527,
    MonitorUnitGatewayOld = 528,
    MirrorMonitor4 = 529,
    ListAlarmGateway = 530,
    ListAlarmOld = 531,
    MaintenanceFunctionManageInformation = 532,
    UnitGatewayOld = 533,
    ParameterHardwareMonitoring = 534,
    UnitGateway = 535,
    ParameterGateway = 536,
    ParameterGatewayOld = 537,
    Parameter2GatewayOld = 538,
    TypeAxisStatusOld = 539,
    RegisterModeGatewayOld = 540,
    ProductGatewayOld = 541,
    TypeAxisCotrol = 542,
    AreaUseToolGateway = 543,
    ParameterDriverMonitoringOld = 544,
    RegisterExtensionGateway = 545,
    RegisterExtensionGatewayOld = 546,
    DataClockOld = 547,
    MonitorAllAxisGatewayOld = 548,
    MonitorStatusGateway = 549,
    MonitorStatusGatewayOld = 550,
    OptionUnitControlType = 551,
    MonitorHardwareGateway = 552,
    MonitorHardware = 553,
    None = 554,
    MaintenanceEncoder = 555,
    DatumMaintacneInformation = Maintenance,
    ComponentSetting = 557,
    ContractingParameter = 558,
    UnitTypeCode = 559,
    NumberAxisOld = 560,
    AreaUseToolGatewayOld = 561,
    Start = System,
    MirrorMonitor8 = 563,
    MonitorVoltageController = 564,
    AreaInputFieldNetworkGateway = 565,
    AreaOutputFieldNetworkGateway = 566,
    MapInputFieldBusGateway = 567,
    MapOutputFieldBusGateway = 568,
    TypeAxisCotrolOld = 569,
    MonitorSafetyUnit = 570,
    MonitorSafetyUnitInput = 571,
    FunctionAssignmentGateway = 572,
    ControlWordUserStatusSupportModeGateway = 573,
    InformationFunctionAssignment = 574,
    InformationControlWordUserStatusSupportMode = 575,
    MirrorMonitorIoIn = 576,
    MonitorFieldBus = 577,
    AreaOutputControllerMonitorIo = 578,
    ControlServoController = 579,
    ControlFieldBus = 580,
    // Members the functions layer names (added).
    RotaryAxisDatumPosition = 581,
    MonitorPowerSupplyGateway = 582,
    // Members the functions layer names (added).
    MonitorWrite = MonitorDriver,
    Monitor = 584,
    ActuatorRecognition = 585,
    Input = 586,
    Holding = 587,
    Output = 588,
    Alarm = 589,
    Parameter = MonitorController,
    MirrorMonitor12 = 591,
    MirrorMonitor2 = 592,
    Driver = 593,
}

/// <summary>
/// Every nonzero member is a distinct single bit (1, 2, 4, 8), so modes can be combined with OR.
/// Without a Flags attribute, ToString of a combined value such as 3 prints the number rather than
/// member names.
/// </summary>
public enum MethodControl
{
    /// <summary>
    /// LAJIN仕様
    /// </summary>
    None = 0,
    /// <summary>
    /// Modbusデータベース仕様 アラームコード4001-4096
    /// </summary>
    Io = 1,
    Sio = 2,
    Motion = 4,
    SelProgram = 8,
    // Members the functions layer names (added).
    Write = 16,
    Common = 32
}

public enum DriveModeSwitch
{
    Disabled = 0,
    Enabled = 1,
    // Members the functions layer names (added).
    Absolute = 2,
}

/// <summary>
/// Non is 0, so it is also the default value of a field of this type.
/// </summary>
public enum SeriesSlaveMachine
{
    Non = 0,
    Con = 1,
    Sep = 2,
    Ec = 3,
    ConveyorControlMotor = 4,
    RoboPump = 5,
    Sel = 6,
    // Members the functions layer names (added).
    Fenrorex = 7,
    Orientalmotor = 8,
    INVALID = 9,
    E = 10,
    RegisterType = 11,
    Aianp = 12,
    RSeries = 13,
    Elecylinder = 14,
    ElectricCylinder = 15,
    X_SERIES = 16,
    I2s = 17,
    PCon_CA3 = 18,
    Other = Con,
    Garp = 20,
    GarpIii = 21,
    OrdinaryType = 22,
    ShortStrokeType = 23,
    Detail = Con,
    Dnebt = 25,
    ESeriesMotionController = 26,
    R_Unit_Gw = 27,
    Twin2000 = 28,
    DHop = 29,
    Dark = 30,
    Das = 31,
    EC = 32,
    Ele = 33,
    PreModELO23 = 34,
    ModelServerMachine = 35,
    XSEL = 36,
    // Members the functions layer names (added).
    R_Unit = 37,
}

/// <summary>
/// No explicit values are given, so Rtu is 0 and Tcp is 1. Inserting a member ahead of them
/// renumbers both.
/// </summary>
public enum MessageFrameModbus
{
    Rtu,
    Tcp
}

public enum DirectionCommunication
{
    /// <summary>
    /// マスタ: PC or HMI, スレーブ: コントローラ
    /// </summary>
    Request = 0,
    /// <summary>
    /// マスタ: コントローラ, スレーブ: PC or HMI
    /// </summary>
    Response = 1
}

public enum ModeBufferingMonitor
{
    ServoMonitor = 0,
    DriveRecorder = 1,
    // Members the functions layer names (added).
    Normal = 2,
    Monitor = 3,
    Recorder = 4,
    DRIVERECORDER = 5,
    MONITORING = 6,
    Recording = 7,
    Continuous = 8,
    Tune = 9,
    // 012's servo monitor names these (its function status off and on).
    Unused = 10,
    Use = 11,
}

public enum TypeActionMonitoring
{
    Stop = 0,
    Start = 1,
    TriggerStart = 2,
    // Members the functions layer names (added).
    Normal = 3,
    Trigger = 4,
    Unavailable = 5,
    TriggerType = 6,
    Individual = 7,
}

public enum StatusCommunicationEstablishedSlaveMachine
{
    Waiting = 0,
    Doing = 1,
    SuccessSupport = 2,
    SuccessNonSupport = 3,
    Failure = 4,
    // Members the functions layer names (added).
    Succeeded = 5,
    Unsupported = 6,
}

/// <summary>
/// The format-02 bit pattern spans bit positions 0 to 56.
/// </summary>
internal enum RangeBitPatternForormat02
{
    Start = 0,
    End = 56
}

public enum TypeBufferDriveRecorder
{
    Fram = 0,
    Ram = 1,
    // Members the functions layer names (added).
    ROM = 2,
    RAM = 3,
}

public enum PaternControlCommand
{
    Patern0 = 0,
    Patern1 = 1
}

public enum StatusModeWriteNonVolatileMemory
{
    DisableWrite = 0,
    EnableWrite = 1
}

public enum TypeWriteNonVolatileMemoryPosition
{
    Parameter = 0,
    PositionData = 1,
    AxisIndex = 2
}

/// <summary>
/// Each area starts 0x80 (128) after the previous one. The 16 areas cover 0x0000 to 0x07FF, so User
/// is the last and runs from 0x0780 to 0x07FF.
/// </summary>
public enum StartAddressAreaInformationActuatorAreg
{
    TamagawaCommandAccess = 0x0000,
    BatteryLessAbsoluteUse1 = 0x0080,
    BatteryLessAbsoluteUse2 = 0x0100,
    BatteryLessAbsoluteUse3 = 0x0180,
    Parameter1 = 0x0200,
    Parameter2 = 0x0280,
    Parameter3 = 0x0300,
    Parameter4 = 0x0380,
    Parameter5 = 0x0400,
    Parameter6 = 0x0480,
    MaintenanceA1 = 0x0500,
    MaintenanceA2 = 0x0580,
    MaintenanceB1 = 0x0600,
    MaintenanceB2 = 0x0680,
    InformationIndividualIdentification = 0x0700,
    User = 0x0780
}

/// <summary>
/// エンコーダA-REG系の領域。値は領域番号(0～15)で、開始アドレスは
/// StartAddressAreaInformationActuatorAreg の同名の値(番号 * 0x80)。
/// </summary>
public enum AreaInformationActuatorAreg
{
    TamagawaCommandAccess = 0,
    BatteryLessAbsoluteUse1 = 1,
    BatteryLessAbsoluteUse2 = 2,
    BatteryLessAbsoluteUse3 = 3,
    Parameter1 = 4,
    Parameter2 = 5,
    Parameter3 = 6,
    Parameter4 = 7,
    Parameter5 = 8,
    Parameter6 = 9,
    MaintenanceA1 = 10,
    MaintenanceA2 = 11,
    MaintenanceB1 = 12,
    MaintenanceB2 = 13,
    InformationIndividualIdentification = 14,
    User = 15,
    // Members the functions layer names (added).
    UserAreaActuatorRecognition = 16,
    EncoderTamagawaCommandAccess = 17,
    EncoderParameter1 = 18,
    EncoderParameter2 = 19,
    EncoderParameter3 = 20,
    EncoderParameter4 = 21,
    EncoderParameter5 = 22,
    EncoderParameter6 = 23,
    EncoderMaintenanceA1 = 24,
    EncoderMaintenanceA2 = 25,
    EncoderMaintenanceB1 = 26,
    EncoderMaintenanceB2 = 27,
    EncoderInformationIndividualIdentification = 28,
    EncoderUser = 29,
    A1Processing = 30,
    B1Processing = 31,
    B2Processing = 32,
    Communication = 33,
    DeviceCustom3_64byte = 34,
    DeviceCustom2_4byte = 35,
    UserArea1_24byte = 36,
    UserArea1_10byte = 37,
    DetectedValueLatch = 38,
    AbsoluteEncoder = 39,
    IncrementalEncoder = 40,
    MagneticSensor = 41,
    OutputPulseEncoder = 42,
    ExternalEncoder = 43,
    ExtensionAbsoluteEncoder = 44,
    ExtensionMagneticSensor = 45,
    ExternalInputMagneticSensor = 46,
    ExternalInputPulseEncoder = 47,
    ExternalInputAbsoluteEncoder = 48,
    IndividualIdentification = 49,
}

/// <summary>
/// ボーレート。名前は Resource_ptvll.StringBaudrate + 転送速度、値は機器に送る番号。
/// </summary>
public enum Baudrate
{
    Baudrate9600 = 0,
    Baudrate14400 = 1,
    Baudrate19200 = 2,
    Baudrate28800 = 3,
    Baudrate38400 = 4,
    Baudrate57600 = 5,
    Baudrate76800 = 6,
    Baudrate115200 = 7,
    Baudrate230400 = 8
}

/// <summary>
/// ボーレート変更指示で送るプロトコル番号。
/// </summary>
public enum Protocol
{
    Protocol5 = 5
}

/// <summary>
/// 保守情報の更新モード変更指示のコマンド。0 はロードセルの荷重モード、それ以外は走行距離のモード
/// (CommandChangeUpdateModeMaintenanceInformation がデータをそれぞれで検査する)。
/// </summary>
public enum CodeCommandChangeUpdateModeMaintenanceInformation
{
    ChangeMode = 0,
    UpdateMode = 1
}
