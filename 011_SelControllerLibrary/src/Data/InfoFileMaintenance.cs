using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data;

/// <summary>
/// Class to store information for maintenance data file.
/// </summary>
public class InfoFileMaintenance
{
    /// <summary>
    /// Snapshot of controller state written to or read from a maintenance file. It mirrors the
    /// same-named members of InfoController, so changes there may need matching changes here.
    /// </summary>
    public bool IsController { get; set; }

    /// <summary>
    /// 制御機器種類コード
    /// </summary>
    public TypeController ControllerMachineTypeCode { get; set; }

    /// <summary>
    /// サポートエリア名情報
    /// </summary>
    public uint InfoControllerSurportAREG { get; set; }

    /// <summary>
    /// 保存日時
    /// </summary>
    public string SaveDate { get; set; } = string.Empty;

    /// <summary>
    /// Version
    /// </summary>
    public string Version { get; set; } = string.Empty;

    /// <summary>
    /// VerUpDate
    /// </summary>
    public string VerUpDate { get; set; } = string.Empty;

    /// <summary>
    /// Serial code
    /// </summary>
    public string SerialCode { get; set; } = string.Empty;

    /// <summary>
    /// Axis group number
    /// </summary>
    public byte AxisGrpNo { get; set; }

    /// <summary>
    /// Axis group information.
    /// </summary>
    public Dictionary<byte, InfoAxisGrp> InfoAxisGrp { get; set; } = [];

    /// <summary>
    /// 制御機器保守情報
    /// </summary>
    public ControllerMaintenanceInfo ControllerMaintenanceInfo { get; set; } = new();

    /// <summary>
    /// 軸グループ保守情報
    /// </summary>
    public Dictionary<int, Dictionary<int, AxisGroupMaintenanceInfo>>
        AxisGroupMaintenanceInfoDict { get; set; } = [];

    /// <summary>
    /// 補助保守情報
    /// </summary>
    public Dictionary<int, Dictionary<int, AREGMaintenanceInfo>>
        AREGMaintenanceInfoDict
    { get; set; } = [];

    /// <summary>
    /// Config of slave station
    /// </summary>
    public Dictionary<byte, InfoSlave> InfoSlave { get; set; } = [];

    /// <summary>
    /// Physical information.
    /// </summary>
    public InfoAxisPhysical[] infoAxesPhysical { get; set; } = [];

    /// <summary>
    /// RSELの場合はなし．ETELの場合は、ファンの接続が有ることを示す
    /// </summary>
    public bool IsConnectingFan { get; set; }

    /// <summary>
    /// inf1
    /// </summary>
    public uint InfoControllerFunction1 { get; set; }

    /// <summary>
    /// 有効状態格納する辞書
    /// </summary>
    public Dictionary<int, List<int>> IsMaintenanceInfoAValidListDict { get; set; } = [];

    /// <summary>
    /// 有効状態格納する辞書
    /// </summary>
    public Dictionary<int, List<int>> IsMaintenanceInfoBValidListDict { get; set; } = [];

    /// <summary>
    /// Version(Power＋Controller)
    /// </summary>
    public string VersionPower { get; set; } = string.Empty;

    /// <summary>
    /// VerUpDate(Power＋Controller)
    /// </summary>
    public string VerUpDatePower { get; set; } = string.Empty;

    /// <summary>
    /// ドライバごとの保守情報
    /// </summary>
    public Dictionary<byte, InfoMngTblCnstCtlTbl> InfoMngTblCnstCtlTbl = [];

    //kilometer/Rasdian情報
    public bool IsKilometerRadioSelected { get; set; } = true;
    //パスワード２が正しいかどうか
    public bool IsMakerPassword2Valid { get; set; } = true;

    /// <summary>
    /// Default text name paired with ControllerMachineTypeCode; the two are not kept in sync
    /// automatically.
    /// </summary>
    public string ControllerMachineTypeName = "RSEL";
}
