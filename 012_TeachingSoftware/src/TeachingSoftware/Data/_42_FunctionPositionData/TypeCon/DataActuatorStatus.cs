using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// アクチュエータ情報
/// </summary>
public class DataActuatorStatus
{
    /// <summary>
    /// STOP信号
    /// </summary>
    public StatusStop SignalStop { get; set; }
    /// <summary>
    /// サーボ状態
    /// </summary>
    public StatusServo StatusServo { get; set; } = StatusServo.Off;
    /// <summary>
    /// STO/SS1信号入力状況(エラー取得時はnullが設定される。)
    /// </summary>
    public bool? IsStoSs1 { get; set; }
    /// <summary>
    /// SS2信号入力状況(エラー取得時はnullが設定される。)
    /// </summary>
    public bool? IsSs2 { get; set; }
    /// <summary>
    /// 原点復帰完了
    /// </summary>
    public bool isCompletedHomeReturn { get; set; } = false;
    /// <summary>
    /// 位置データ(internal)
    /// </summary>
    public string PositionCurrent { get; set; } = "0.00";
}
