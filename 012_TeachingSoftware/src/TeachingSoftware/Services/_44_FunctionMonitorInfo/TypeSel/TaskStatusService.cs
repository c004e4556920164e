using SelControllerLibrary.Ctrl;

namespace TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;

/// <summary>
/// タスク状態の取得要求をSELコントローラへ送るサービス。結果はモニター関連の結果通知で届く。
/// </summary>
public class TaskStatusService
{
    private ControlSelManager? _controlSelManager;

    /// <summary>送信先のコントローラを設定する。</summary>
    public void SetControlSel(ControlSelManager controlSelManager) => _controlSelManager = controlSelManager;

    /// <summary>
    /// 先頭タスク番号から指定数のタスク状態を取得要求する。コントローラ未設定は false。
    /// </summary>
    public Task<bool> GetTaskStatus(byte idTaskTop, byte countTask)
        => _controlSelManager?.FuncMonitor.GetTaskStatus(idTaskTop, countTask) ?? Task.FromResult(false);
}
