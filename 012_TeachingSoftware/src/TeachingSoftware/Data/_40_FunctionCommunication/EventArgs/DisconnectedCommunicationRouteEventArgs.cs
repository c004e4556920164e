namespace TeachingSoftware.Data._40_FunctionCommunication.EventArgs;

/// <summary>
/// 接続系統の切断イベント引数
/// </summary>
public class DisconnectedCommunicationRouteEventArgs : System.EventArgs
{
    /// <summary>切断した接続系統のターゲットID</summary>
    public ushort IdTargetRoute { get; }

    public DisconnectedCommunicationRouteEventArgs(ushort idTargetRoute)
    {
        IdTargetRoute = idTargetRoute;
    }
}
