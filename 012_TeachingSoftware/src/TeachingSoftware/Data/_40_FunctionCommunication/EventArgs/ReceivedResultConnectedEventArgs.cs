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

    /// <summary>true:1台以上のスレーブ機器と接続した</summary>
    public bool IsConnectedSuccess { get; }

    public ReceivedResultConnectedEventArgs(string ipAddress, ushort? idTargetRoute, bool isConnectedSuccess)
    {
        IpAddress = ipAddress;
        IdTargetRoute = idTargetRoute;
        IsConnectedSuccess = isConnectedSuccess;
    }
}
