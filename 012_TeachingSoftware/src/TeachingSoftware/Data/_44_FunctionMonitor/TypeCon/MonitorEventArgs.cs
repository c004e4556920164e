namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// モニター通知を受信したコントローラの通知
/// </summary>
public class MonitorEventArgs : System.EventArgs
{
    /// <summary>接続対象ID</summary>
    public ushort IdTarget { get; }

    public MonitorEventArgs(ushort idTarget)
    {
        IdTarget = idTarget;
    }
}
