namespace TeachingSoftware.Data._40_FunctionCommunication.TypeCon;

/// <summary>
/// 接続処理中の情報
/// </summary>
public class InfoConnecting
{
    /// <summary>コントローラーのIPアドレス</summary>
    public string IpAddressController { get; }

    /// <summary>接続するスレーブアドレスのリスト</summary>
    public List<byte> ListAddressSlave { get; }

    /// <summary>接続済みのスレーブアドレス毎の装置情報</summary>
    public Dictionary<byte, string> InfoController { get; } = [];

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="ipAddressController">コントローラーのIPアドレス</param>
    /// <param name="listAddressSlave">接続するスレーブアドレスのリスト</param>
    public InfoConnecting(string ipAddressController, List<byte> listAddressSlave)
    {
        IpAddressController = ipAddressController;
        ListAddressSlave = new List<byte>(listAddressSlave);
    }
}
