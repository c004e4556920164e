using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._40_FunctionCommunication.TypeCon;

/// <summary>
/// 接続情報（コントローラーのIPアドレスとスレーブアドレスの組）
/// </summary>
public class InfoConnection
{
    /// <summary>コントローラーのIPアドレス</summary>
    public string IpAddressController { get; set; } = string.Empty;

    /// <summary>スレーブアドレス</summary>
    public byte AddressSlave { get; set; }

    /// <summary>ターゲットID（機器通信用）</summary>
    public ushort IdTargetFunc { get; set; }

    /// <summary>ターゲットID（接続系統通信用）</summary>
    public ushort IdTargetRoute { get; set; }

    /// <summary>機器情報</summary>
    public InformationSlaveMachine? InfoController { get; set; }
}
