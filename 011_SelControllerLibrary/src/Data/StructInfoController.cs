using System.Net;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data;

public class CheckAreaIntfr
{
    /// <summary>
    /// Eight elements each, one per axis; the PtnAxisDara bytes look like masks over those slots.
    /// </summary>
    public CheckAreaIntfr()
    {
        this.Data1 = new int[8];
        this.Data2 = new int[8];
        this.NoPort = 0;
        this.TypeError = TypeErrorCheckAreaIntfr.Non;
        this.PtnAxisDara1 = 0x00;
        this.PtnAxisDara2 = 0x00;
        this.IsEnableNoPort = false;
        this.IsEnableTypeError = false;
    }

    public int[] Data1;

    public int[] Data2;

    public ushort NoPort;

    public TypeErrorCheckAreaIntfr TypeError;

    public byte PtnAxisDara1;

    public byte PtnAxisDara2;

    public bool IsEnableNoPort;

    public bool IsEnableTypeError;
}

public class InfoCtrl
{
    /// <summary>
    /// Null until a live controller is attached; file-loaded controllers are kept separately in
    /// InfoControllerFile.
    /// </summary>
    public InfoController? InfoControllerCom { get; set; } = null;

    /// <summary>
    /// IP address of the controller.
    /// </summary>
    public IPAddress IPAddressController { get; set; } = IPAddress.Parse("127.0.0.1");

    /// <summary>
    /// Port number of the controller.
    /// </summary>
    public ushort PortNo { get; set; } = 80;

    /// <summary>
    /// ドライバごとの情報格納する辞書
    /// </summary>
    public Dictionary<string, InfoController> InfoControllerFile { get; set; } = [];
}
