using Microsoft.AspNetCore.Components;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// タスク状態監視画面のclassです。タスク1～16の状態を0.5秒毎に更新する。
/// </summary>
[Route("/monitor/sel/task/{IpAddress}")]
public partial class TaskStatusMonitor : SelMonitorPageBase
{
    /// <summary>照会するタスクの先頭番号と個数</summary>
    private const byte TASK_TOP = 1;
    private const byte TASK_COUNT = 16;

    private readonly TaskStatusService _taskStatusService = new();

    /// <summary>表示するタスク状態(タスク番号順)</summary>
    private List<KeyValuePair<int, InfoTaskStatus>> _taskStatusList = new();

    protected override PageId PageIdMonitor => PageId.SEL_TASK_STATUS;

    protected override void ClearDisplayData() => _taskStatusList = new();

    protected override void StartMonitor(ControlSelManager ctrlSelManager) => _taskStatusService.SetControlSel(ctrlSelManager);

    protected override async Task<bool> GetDisplayDataAsync(CancellationToken token)
    {
        if (!await RequestAsync(NameCmd.InqStatTsk, () => _taskStatusService.GetTaskStatus(TASK_TOP, TASK_COUNT), token))
        {
            return false;
        }

        _taskStatusList = InfoControllerCom!.InfoTaskStatus.OrderBy(task => task.Key).ToList();
        return true;
    }

    private static string OnOff(bool value) => value ? "ON" : "OFF";
}
