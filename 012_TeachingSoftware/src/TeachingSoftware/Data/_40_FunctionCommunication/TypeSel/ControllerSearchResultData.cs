namespace TeachingSoftware.Data._40_FunctionCommunication.TypeSel;

/// <summary>
/// コントローラー検索結果データ（TypeSEL）
/// </summary>
public class ControllerSearchResultData : ControllerSearchResultDataCommon
{
    /// <summary>ポート番号</summary>
    public ushort PortNumber { get; }

    /// <summary>機種名称</summary>
    public string NameDevice { get; }

    /// <summary>クロスコード</summary>
    public string CrossCode { get; }

    /// <param name="ipAddress">IPアドレス</param>
    /// <param name="portNumber">ポート番号</param>
    /// <param name="nameDevice">機種名称（ベースコード）</param>
    /// <param name="crossCode">クロスコード</param>
    public ControllerSearchResultData(string ipAddress, ushort portNumber, string nameDevice, string crossCode)
        : base(ipAddress)
    {
        PortNumber = portNumber;
        NameDevice = nameDevice;
        CrossCode = crossCode;
    }
}
