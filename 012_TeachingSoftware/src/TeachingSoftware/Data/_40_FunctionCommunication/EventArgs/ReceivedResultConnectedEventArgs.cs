namespace TeachingSoftware.Data._40_FunctionCommunication.EventArgs;

/// <summary>
/// 接続系統の接続完了イベント引数
/// </summary>
public class ReceivedResultConnectedEventArgs : System.EventArgs
{
    /// <summary>コントローラーのIPアドレス</summary>
    public string IpAddress { get; }

    /// <summary>接続系統のターゲットID</summary>
    public ushort? IdTargetRoute { get; }

    public ReceivedResultConnectedEventArgs(string ipAddress, ushort? idTargetRoute)
    {
        IpAddress = ipAddress;
        IdTargetRoute = idTargetRoute;
    }
}
