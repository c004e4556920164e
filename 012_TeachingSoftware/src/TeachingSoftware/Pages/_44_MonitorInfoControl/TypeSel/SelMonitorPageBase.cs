using Microsoft.AspNetCore.Components;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// SELの監視画面(タスク、システム、変数、サーボ付加データ、電源ユニット)の共通部分。
/// IPアドレスのコントローラの監視結果の通知を受け、0.5秒毎に照会して表示を更新する。
/// </summary>
public abstract class SelMonitorPageBase : ComponentBase, IAsyncDisposable
{
    [Inject]
    protected InfoPageService InfoPage { get; set; } = null!;

    [Parameter]
    public string IpAddress { get; set; } = string.Empty;

    /// <summary>画面ID</summary>
    protected abstract PageId PageIdMonitor { get; }

    protected virtual string PageTitle => PageRouteProvider.GetPageName(PageIdMonitor);

    /// <summary>監視の対象(変わると監視をやり直す)</summary>
    protected virtual string MonitorTarget => IpAddress;

    /// <summary>制御ライブラリとコントローラ情報(コントローラがなければ null)</summary>
    protected ControlSelManager? CtrlSelManager { get; private set; }
    protected InfoController? InfoControllerCom { get; private set; }

    private CancellationTokenSource? _cts;
    private string? _monitorTarget;
    private NameCmd _nameCmdWaiting = NameCmd.Invalid;
    private bool _isReceived;

    protected override void OnParametersSet()
    {
        InfoPage.PageId = PageIdMonitor;
        InfoPage.Name = PageTitle;
        if (MonitorTarget == _monitorTarget)
        {
            return;
        }

        // 別の対象を表示するときは監視をやり直す
        StopMonitor();
        _monitorTarget = MonitorTarget;
        ClearDisplayData();
        CtrlSelManager = SelCtrlManager.Instance.GetControlSel(IpAddress);
        InfoControllerCom = CtrlSelManager?.GetInfoCtrl()?.InfoControllerCom;
        // With no controller for this address, or no controller info, the page stays empty.
        if (CtrlSelManager == null || InfoControllerCom == null)
        {
            return;
        }

        SelCtrlManager.Instance.SetTimeMonitorStart();
        CtrlSelManager.FuncMonitor.SetEnableMonitor();
        CtrlSelManager.FuncMonitor.RegistEventControllerMonitorRelatedResult(ReceivedResultAsyncProcess);
        StartMonitor(CtrlSelManager);

        _cts = new CancellationTokenSource();
        CancellationToken token = _cts.Token;
        _ = Task.Run(async () => await GetDisplayDataLoop(token), token);
    }

    public ValueTask DisposeAsync()
    {
        StopMonitor();
        return ValueTask.CompletedTask;
    }

    /// <summary>表示するデータを消す</summary>
    protected abstract void ClearDisplayData();

    /// <summary>監視の開始時に、照会に使うサービスへコントローラを設定する</summary>
    protected abstract void StartMonitor(ControlSelManager ctrlSelManager);

    /// <summary>照会して表示するデータを作る。照会を送れなければ false(監視を止める)</summary>
    protected abstract Task<bool> GetDisplayDataAsync(CancellationToken token);

    protected virtual void StopMonitor()
    {
        _cts?.Cancel();
        _cts?.Dispose();
        _cts = null;
        CtrlSelManager?.FuncMonitor.RejectEventControllerMonitorRelatedResult(ReceivedResultAsyncProcess);
    }

    /// <summary>
    /// 0.5秒に一度照会し、応答を待って表示を更新する
    /// </summary>
    private async Task GetDisplayDataLoop(CancellationToken token)
    {
        try
        {
            while (!token.IsCancellationRequested)
            {
                // If a request cannot be sent, monitoring stops.
                if (!await GetDisplayDataAsync(token))
                {
                    return;
                }
                await InvokeAsync(StateHasChanged);
                await Task.Delay(500, token);
            }
        }
        catch (OperationCanceledException)
        {
            // 停止時の例外はここで補足
        }
    }

    /// <summary>
    /// 照会を送り、そのコマンドの結果を受信するまで待つ。送れなければ false
    /// </summary>
    protected async Task<bool> RequestAsync(NameCmd nameCmd, Func<Task<bool>> request, CancellationToken token)
    {
        // Set before the request goes out, so that a reply arriving at once is not missed.
        _isReceived = false;
        _nameCmdWaiting = nameCmd;
        if (!await request())
        {
            return false;
        }
        while (!_isReceived)
        {
            await Task.Delay(50, token);
        }
        return true;
    }

    /// <summary>
    /// 取得結果の受信
    /// </summary>
    protected void ReceivedResultAsyncProcess(object? sender, NameCmd nameCmd)
    {
        if (nameCmd == _nameCmdWaiting)
        {
            _isReceived = true;
        }
    }
}
