using System;

namespace TeachingSoftware.Data._76_FunctionCommon.EventArgs;

/// <summary>
/// eventArgsクラスの継承クラス
/// </summary>
public class ReceivedResultAsyncProcessEventArgs : System.EventArgs
{

    /// <summary>
    /// 対象ID
    /// </summary>
    /// <remarks>
    /// 「0」：すべての対象から結果を受信
    /// 「1」～：指定対象からの結果
    /// </remarks>
    public ushort IdTarget { get; set; }
    /// <summary>
    /// チェック結果
    /// </summary>
    public bool Result { get; set; }
    /// <summary>
    /// 操作有功フラグ
    /// </summary>
    public bool IsOperated { get; set; }
    /// <summary>
    /// プロセス名
    /// </summary>
    public NameAsyncProcess NameProcess { get; set; }

    /// <summary>
    /// ReceivedResultAsyncProcessEventArgs
    /// </summary>
    /// <param name="idTarget">対象ID</param>
    /// <param name="result">チェック結果</param>
    /// <param name="nameProcess">プロセス名</param>
    public ReceivedResultAsyncProcessEventArgs(
        ushort idTarget,
        bool result,
        NameAsyncProcess nameProcess,
        int rateProgress = 100
    ) : this(idTarget, result, false,  nameProcess, rateProgress) {}

    /// <summary>
    /// The default of 100 means complete. The four-argument constructor passes rateProgress
    /// through, so this initializer is always overwritten by the constructor.
    /// </summary>
    public int RateProgress { get; set; } = 100;

    /// <summary>
    /// IdTarget 0 reports a result from all targets. The shorter constructor forwards here with
    /// IsOperated set to false.
    /// </summary>
    public ReceivedResultAsyncProcessEventArgs(
        ushort idTarget,
        bool result,
        bool isOperated,
        NameAsyncProcess nameProcess,
        int rateProgress = 100
    ) {
        IdTarget = idTarget;
        Result = result;
        IsOperated = isOperated;
        NameProcess  = nameProcess;
        RateProgress = rateProgress;
    }
}
