using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._40_FunctionCommunication.TypeCon;

/// <summary>
/// 表示するコントローラー情報
/// </summary>
public class DisplayControllerInformation
{
    /// <summary>IPアドレス</summary>
    public string IpAddress { get; set; } = string.Empty;

    /// <summary>スレーブアドレス（16進数2桁）</summary>
    public string AddressSlave { get; set; } = string.Empty;

    /// <summary>スレーブ機器の種別</summary>
    public TypeSlaveMachine TypeSlaveMachine { get; set; }

    /// <summary>コントローラー名称（機種）</summary>
    public string NameControllerSystem { get; set; } = string.Empty;

    /// <summary>コントローラー名称（ユーザー）</summary>
    public string NameControllerUser { get; set; } = string.Empty;

    /// <summary>SELの論理軸番号</summary>
    public string NoAxisLogicSel { get; set; } = string.Empty;

    /// <summary>表示するコントローラー番号</summary>
    public string NumberControllerDisplay => string.IsNullOrEmpty(AddressSlave) ? string.Empty : ApplicationControlGui.GetNumberController(AddressSlave, TypeSlaveMachine);
}
