using TeachingSoftware.Data._82_FunctionModeAction;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Data._01_FunctionAuthentication.Authentication
{
    /// <summary>
    /// セッションごとの操作状態 (選択中の機器, 表示中のページ, 手動モード設定)
    /// </summary>
    public class UserOperateInformation
    {
        public SelectingMachineInformation? SelectingMachineInformation { get; set; }

        public string SelectingIpAddressSel { get; set; } = string.Empty;

        public PageId DisplayingPageId { get; set; }

        public bool IsSafetyCircuit { get; set; }

        public SettingManuMode SettingManuMode { get; set; } = new SettingManuMode();

        public bool IsOperatedReconnect { get; set; }

        public bool IsEditingApplicationSetting { get; set; }
    }

    /// <summary>
    /// 選択中の機器
    /// </summary>
    public record SelectingMachineInformation(ushort IdTarget, string IpAddress, bool IsConnectionViaConverterWlanBluetooth);
}
