namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
/// <summary>
/// 「モード切替出力予告」で使用するモード番号
/// </summary>
internal enum ProgramModeAction
{
    /// <summary>
    /// None is -1, below Disabled, so default(ProgramModeAction) is Disabled, not None.
    /// </summary>
    None=-1,
    Disabled=0,
    SpeedControlPositionStop=1,
    SpeedControlDistanceStop=2,
    SpeedControlLoadStop=3,
    SpeedControlIncrementalLoadStop=4,
    /// <summary>
    /// The force-control stops mirror the speed-control ones at +4. ForceControlPositionStop2 (9)
    /// has no speed-control counterpart.
    /// </summary>
    ForceControlPositionStop=5,
    ForceControlDistanceStop=6,
    ForceControlLoadStop=7,
    ForceControlIncrementalLoadStop=8,
    ForceControlPositionStop2=9
}
/// <summary>
/// 研究チームからの報告
/// Integer型31ビット限界にて切り捨て、（int為浮動小数点数は9桁を超えると問題が出始めるため、丸めを入れている）
/// </summary>
public enum PushingForceMinimumUnit
{
    Digit2Newton=3,
    Digit1Newton=2
}
/// <summary>
/// 機能の状態指定
/// </summary>
internal enum StatusFunction
{
    Stop=0,
    Active=1,
    Inquiry=2,
    Move=3
}
/// <summary>
/// ハーフダイレクト値モード、ダイレクト値モードの時分秒63桁の区分表示
/// </summary>
public enum SpeedMonitoringDataGet
{
    High=0,
    Middle=1,
    Low=2
}
/// <summary>
/// 加圧制御情報
/// </summary>
public enum StagePressControl
{
    /// <summary>
    /// Values are implicit, 0 through 8 in declaration order. Inserting or moving a member
    /// renumbers every member after it.
    /// </summary>
    Unexecuted,//未判定
    HomeProgramMove,//原点復帰処理→プログラム動作処理
    ApproachAction,//初期接近
    ExplorationAction,//探索
    PressurizationAction,//加圧
    PressurizationStop,//加圧停止
    ReducedPressureAction,//減圧
    ReturnAction,//初期位置への復帰
    Waiting//待機
}
public enum StatusBuffering
{
    Idle=0,
    Trigger=1,
    Buffering=2
}
/// <summary>
/// 機能の状態指定
/// </summary>
public enum StatusDriveRecorder
{
    Idle=0,//停止状態
    /// <summary>
    /// Value 1 has no member.
    /// </summary>
    Inquiring=2//作動状態
}
