namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// Carries the outcome of a test move for one target. IsOperated tells a jog apart from a move to a
/// commanded position.
/// </summary>
public class ControlTestOperationActuatorEventArgs : EventArgs
{
    /// <summary>
    /// ターゲット番号
    /// </summary>
    public ushort IdTarget { get; }
    /// <summary>
    /// 動作結果
    /// </summary>
    public bool IsResult { get; }
    /// <summary>
    /// 実施動作(false : JOG / true : 指令位置動作)
    /// </summary>
    public bool IsOperated { get; }
    public ControlTestOperationActuatorEventArgs(ushort idTarget, bool isResult, bool isOperated)
    {
        IdTarget = idTarget;
        IsResult = isResult;
        IsOperated = isOperated;
    }
}
