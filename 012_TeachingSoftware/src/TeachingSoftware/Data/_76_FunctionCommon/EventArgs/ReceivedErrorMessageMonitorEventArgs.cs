using System;

namespace TeachingSoftware.Data._76_FunctionCommon.EventArgs;

/// <summary>
/// eventArgsクラスの継承クラス
/// </summary>
public class ReceivedErrorMessageMonitorEventArgs : System.EventArgs
{
    /// <summary>
    /// 対象ID
    /// </summary>
    public ushort IdTarget { get; set; }

    /// <summary>
    /// 機能名
    /// </summary>
    public string NameFuncMonitor { get; set; } = String.Empty;

    /// <summary>
    /// ReceivedErrorMessageMonitorEventArgs
    /// </summary>
    /// <param name="idTarget">対象ID</param>
    /// <param name="name">機能名</param>
    public ReceivedErrorMessageMonitorEventArgs(ushort idTarget, string name)
    {
        // Both values are settable after construction. Handlers that change them affect the
        // handlers that run later.
        IdTarget = idTarget;
        NameFuncMonitor = name;
    }
}
