using System;

namespace TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.EventArgs;

/// <summary>
/// 子機データ取得結果通知用の引数
/// </summary>
public class ReceivedDataGetSlaveMachineDataEventArgs : System.EventArgs
{
    /// <summary>
    /// 対象ID
    /// </summary>
    /// <remarks>
    /// 0：すべての対象から結果を受信
    /// 1〜：指定対象からの結果
    /// </remarks>
    public ushort IdTarget { get; }

    /// <summary>
    /// 子機データ
    /// </summary>
    public ReceivedDataGetSlaveMachineData ReceivedDataGetSlaveMachineData { get; }

    /// <summary>
    /// 子機データ取得結果通知用の引数
    /// </summary>
    /// <param name="idTarget">対象ID</param>
    /// <param name="receivedDataGetSlaveMachineData">子機データ</param>
    public ReceivedDataGetSlaveMachineDataEventArgs(ushort idTarget, ReceivedDataGetSlaveMachineData receivedDataGetSlaveMachineData)
    {
        // IdTarget 0 means the result came from all targets. A value of 1 or more names one
        // target.
        IdTarget = idTarget;
        // The data object is stored by reference, so later changes to it show through this
        // argument.
        ReceivedDataGetSlaveMachineData = receivedDataGetSlaveMachineData;
    }
}
