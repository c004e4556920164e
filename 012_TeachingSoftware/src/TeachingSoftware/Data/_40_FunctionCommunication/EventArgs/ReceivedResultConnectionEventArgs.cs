namespace TeachingSoftware.Data._40_FunctionCommunication.EventArgs;

/// <summary>
/// スレーブ機器毎の接続結果受信イベント引数
/// </summary>
public class ReceivedResultConnectionEventArgs : System.EventArgs
{
    /// <summary>接続系統のターゲットID</summary>
    public ushort IdTarget { get; }

    /// <summary>true:接続成功</summary>
    public bool IsSuccess { get; }

    /// <summary>コントローラーのIPアドレス</summary>
    public string IpAddress { get; }

    /// <summary>スレーブアドレス</summary>
    public byte AddressSlave { get; }

    /// <summary>接続した装置情報（カンマ区切り、失敗は空）</summary>
    public string InfoMachine { get; }

    /// <summary>進捗（100でコントローラー登録完了、-1でエラー）</summary>
    public int Progress { get; }

    public ReceivedResultConnectionEventArgs(ushort idTarget, bool isSuccess, string ipAddress, byte addressSlave, string infoMachine, int progress)
    {
        IdTarget = idTarget;
        IsSuccess = isSuccess;
        IpAddress = ipAddress;
        AddressSlave = addressSlave;
        InfoMachine = infoMachine;
        Progress = progress;
    }
}
