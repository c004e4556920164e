using System.Collections.Concurrent;
using TeachingSoftware.CALLANO_Expand._82_FunctionModeAction;
using TeachingSoftware.Data._82_FunctionModeAction;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Services._76_FunctionCommon
{
    /// <summary>
    /// コントローラー状態変化サービス
    /// 　画面を開いた時、選択中の機器の動作モード（MANU解除操作の設定）を機器に設定し、
    /// 　機器毎に画面IDと設定を記録して、同じ状態では再設定しない
    /// </summary>
    public class ControllerStateChangeService : IControllerStateChangeService
    {
        /// <summary>動作モード制御</summary>
        private readonly ModeActionManagement _modeActionManagement;

        /// <summary>機器毎に設定済みの状態（画面ID、ティーチングモード、安全速度）</summary>
        private readonly ConcurrentDictionary<ushort, (PageId PageId, bool IsTeachMode, bool IsEnabledSafetySpeed)> _statusChanged = new();

        public ControllerStateChangeService(CallanoSupervisionManager callanoSupervisionManager)
        {
            _modeActionManagement = callanoSupervisionManager.ModeActionManagement;
        }

        /// <inheritdoc/>
        public void SetStatusChanged(PageId pageId, SettingManuMode settingManuMode, ushort idTarget)
        {
            var status = (pageId, settingManuMode.IsTeachMode, settingManuMode.IsEnabledSafetySpeed);
            if (_statusChanged.TryGetValue(idTarget, out var statusChanged) && statusChanged == status)
            {
                return;
            }
            // Recorded only when the request was sent, so a refused one is tried again on the next page.
            if (_modeActionManagement.SetActionData(idTarget, settingManuMode.IsTeachMode, settingManuMode.IsEnabledSafetySpeed))
            {
                _statusChanged[idTarget] = status;
            }
        }

        /// <inheritdoc/>
        public void SetStatusChangedReset()
        {
            _statusChanged.Clear();
        }

        /// <inheritdoc/>
        public void SetStatusChangedReset(ushort idTarget)
        {
            _statusChanged.TryRemove(idTarget, out _);
        }
    }
}
