namespace TeachingSoftware.Data._41_FunctionParameter.TypeCon;

/// <summary>
/// ユーザパラメータのカテゴリ番号（表示名はResourceJapaneseの"CodeCategoryUserParameter"+名前）
/// AllCategoryは0：カテゴリ選択の「全表示」が0を返す
/// </summary>
internal enum CodeCategoryUserParameter
{
    AllCategory = 0,
    ConfigurationUnit,
    ControlAxis,
    ControlMachine,
    CurrentLimitAndMotorOutput,
    DampingControl,
    DdMotor,
    DirectAndRotation,
    DriveRecorder,
    Encoder,
    FunctionalSafety,
    GainAdjustment,
    InputAndOutput,
    Maintenance,
    Network,
    Other,
    PositionData,
    PowerControlAndLoadCell,
    PowerSaving,
    PowerUnit,
    Press,
    PressProgram,
    PulseTrainControl,
    ReturnStartPoint,
    Safety,
    Sensor,
    ServoMonitor,
    ServoSwitching,
    SioCommunication,
    SpecialParameter,
    StrokeAndLead,
    Time,
    /// <summary>簡単設定（使用する）</summary>
    EasySettingUse,
    /// <summary>簡単設定（使用しない）</summary>
    EasySettingNotUse,
}
