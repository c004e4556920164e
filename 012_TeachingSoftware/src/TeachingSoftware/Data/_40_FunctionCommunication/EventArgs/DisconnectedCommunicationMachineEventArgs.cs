namespace TeachingSoftware.Data._40_FunctionCommunication.EventArgs;

/// <summary>
/// 機器の通信切断イベント引数
/// </summary>
public class DisconnectedCommunicationMachineEventArgs : System.EventArgs
{
    /// <summary>切断した機器の接続系統のターゲットID</summary>
    public ushort IdTargetRoute { get; }

    /// <summary>切断した機器のスレーブアドレス</summary>
    public List<byte> ListAddressSlave { get; }

    public DisconnectedCommunicationMachineEventArgs(ushort idTargetRoute, List<byte> listAddressSlave)
    {
        IdTargetRoute = idTargetRoute;
        ListAddressSlave = listAddressSlave;
    }
}
