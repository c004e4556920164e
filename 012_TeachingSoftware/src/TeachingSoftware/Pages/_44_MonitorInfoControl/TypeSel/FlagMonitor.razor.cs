#pragma warning disable BL0005
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Reactive;
using SelControllerLibrary.Data;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Enum;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;
using TeachingSoftware.Shared.Routing.Enumeration;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Data._44_MonitorInfoControl.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon;
using System.Threading;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel;

/// <summary>
/// フラグ監視画面のclassです。
/// </summary>
[Route("/monitor/sel/flag/{IpAddress}/{pNo:int}")]
public partial class FlagMonitor : ComponentBase, IAsyncDisposable
{
    #region DependencyInjection

    [Inject]
    private InfoConnectionService InfoConnectionService { get; set; } = null!;

    [Inject]
    private InfoSelCurrentOperatingService InfoSelCurrentService { get; set; } = null!;

    [Inject]
    private IJSRuntime JSRuntime { get; set; } = null!;

    [Inject]
    private InfoPageService InfoPage { get; set; } = null!;

    [Inject]
    private MobileDetectionService MobileDetector { get; set; } = null!;
    #endregion DependencyInjection

    #region Declaration

    public BaseNumberGridDisplay GridDetail = new();
    public List<InfoFlags> InfoFlagsList { get; set; } = new();

    private PageRoute _pageRoute = PageRouteProvider.GetPageRoute(PageId.SEL_FLAG);

    /// <summary>
    /// ポップアップに表示するアラートの種別
    /// </summary>
    private AlertType _alertType = AlertType.WARNING;

    /// <summary>
    /// ポップアップに表示するメッセージ
    /// </summary>
    private string _popupMessage = string.Empty;

    /// <summary>
    /// IPアドレス
    /// </summary>
    private string _ipAddressSelController = string.Empty;

    /// <summary>
    /// 制御ライブラリ
    /// </summary>
    private ControlSelManager _ctrlSelManager = new();

    /// <summary>
    /// コントローラ情報
    /// </summary>
    private InfoController _infoControllerCom = new();

    /// <summary>
    /// Mutexとしかsemaphoreの定義／宣言
    /// </summary>
    private readonly SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1, 1);

    /// <summary>
    /// フラグデータ取得情報の入出力及びコントローラ内部データの変換を行うサービス
    /// </summary>
    private FlagVariableMonitorService _flagVariableMonitorService = new();

    /// <summary>
    /// タスク状態取得情報の入出力及びコントローラ内部データの変換を行うサービス
    /// </summary>
    private TaskStatusService _taskStatusService { get; set; } = new();

    public IgbGrid? FlagBinaryListGrid;
    public IgbGrid? FlagListGrid;

    public bool _isExpandedFilterMenu;

    private long _counter;
    private int _startIndex;
    private ClickedMouseButton? _lastMouseButton;
    private bool _isInqFlgStatEnded;
    private bool _isInqTskStatEnded;
    private bool _isMobile;
    private bool _isRowSelectorOpen;
    private bool _isAlertPopupVisible;
    private bool _isOperationEnded;
    private bool _isCancelButtonDisabled;
    private bool _isExecPrg;

    private CancellationTokenSource? _cts;

    private const string FORMAT_ERROR_CONTENT = "[{0}:{1}]{2}";
    private const string JS_BOLD_TARGET_METHOD = "bitFunctions.boldTarget";
    private const string JS_HEADER_BOLD_TARGET_METHOD = "bitFunctions.applyHeaderHighlight";
    private const string JS_HEADER_SCROLL_EVENT_METHOD = "bitFunctions.registerGridScrollEvent";

    /// <summary>
    /// フラグの先頭番号と表示範囲（0:グローバル、1:ローカル）
    /// </summary>
    private static readonly short[,] FLAG_INQ = { { 600, 299 }, { 900, 99 } };

    private enum ClickedMouseButton
    {
        Left = 0,
        Center = 1,
        Right = 2,
    }

    #endregion Declaration

    #region Parameter

    [Parameter]
    public int pNo { get; set; }

    private string PageTitle
    {
        get { return _pageRoute.Name; }
    }

    [Parameter]
    public string IpAddress { get; set; }

    #endregion Parameter

    #region Public Method

    /// <summary>
    /// Cancels the polling loop and then waits up to 500 ms for an in-flight cycle to release the
    /// lock before disposing it. After that it clears the JS highlight and unregisters the result
    /// handler.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        if (_cts != null)
        {
            try
            {
                _cts.Cancel();
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                _cts.Dispose();
                _cts = null;
            }
        }

        if (_semaphoreSlim != null)
        {
            try
            {
                // SemaphoreSlim の待機中にスレッドごとキャンセルされるのを防ぐため
                await _semaphoreSlim.WaitAsync(TimeSpan.FromMilliseconds(500));
            }
            catch (ObjectDisposedException)
            {
            } finally
            {
                _semaphoreSlim.Dispose();
            }
        }
        _ctrlSelManager?.FuncMonitor.RejectEventControllerMonitorRelatedResult(ReceivedResultAsyncProcess);
        await JSRuntime.InvokeVoidAsync(JS_BOLD_TARGET_METHOD, -1);
        await Task.CompletedTask;
    }

    /// <summary>
    /// 初期化処理のオーバーライド
    /// </summary>
    protected override void OnInitialized()
    {
        InfoPage.PageId = PageId.SEL_FLAG;
        InfoPage.Name = GetPageName();

        _ipAddressSelController = IpAddress;

        _isMobile = MobileDetector.IsMobile;

        CreateBinaryTableHeader(true);

        var controlSelManager = SelCtrlManager.Instance;
        _ctrlSelManager = controlSelManager.GetControlSel(_ipAddressSelController)!;
        // With no controller for this address, or no controller info, the page stays empty and no
        // polling is started.
        if (_ctrlSelManager == null)
        {
            return;
        }

        var ctrlPackage = _ctrlSelManager.GetInfoCtrl();
        if (ctrlPackage == null || ctrlPackage.InfoControllerCom == null)
        {
            return;
        }

        if (_ctrlSelManager != null)
        {
            _flagVariableMonitorService.SetControlSel(_ctrlSelManager);
            _taskStatusService.SetControlSel(_ctrlSelManager);

            SelCtrlManager.Instance.SetTimeMonitorStart();
            _ctrlSelManager.FuncMonitor.SetEnableMonitor();
        }

        _infoControllerCom = ctrlPackage.InfoControllerCom;

        _ctrlSelManager?.FuncMonitor.RegistEventControllerMonitorRelatedResult(ReceivedResultAsyncProcess);

        // 非同期データ取得ループを開始
        _cts = new CancellationTokenSource();
        CancellationToken token = _cts.Token;
        _ = Task.Run(async () => await GetGridData(token), token);  // 開始時に呼び出すときのみ、awaitをつけない
    }

    protected override async Task OnParametersSetAsync()
    {
        await InvokeAsync(async () =>
        {
            InfoPage.Name = GetPageName();
            await InvokeAsync(StateHasChanged);
        });

        RefreshGrid();
    }

    /// <summary>
    /// 初回レンダリング後に可能な初期化処理をオーバーライドする
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await JSRuntime.InvokeAsync<IJSObjectReference>("import", "./js/bitMonitorController.js");
            if (_isMobile)
            {
                await JSRuntime.InvokeVoidAsync(JS_HEADER_SCROLL_EVENT_METHOD, "#bitGrid");
            }

            // 非同期データ取得ループを開始
            _cts?.Cancel();
            _cts = new CancellationTokenSource();
            CancellationToken token = _cts.Token;
            await Task.Run(async () => await GetGridData(token), token);
        }
    }
    #endregion Public Method

    #region Private Method

    /// <summary>
    /// Records the first visible row. FocusRowById uses it to decide the scroll direction.
    /// </summary>
    private void OnDataPreLoad(IgbForOfStateEventArgs e)
    {
        _startIndex = (int)e.Detail.StartIndex;
    }

    /// <summary>
    /// グリッドの0.5秒に一度データ更新
    /// </summary>
    private async Task GetGridData(CancellationToken token)
    {
        // Refreshes the data every 500 ms until the token is cancelled. Cancellation leaves the
        // loop quietly, and any other exception ends it after being logged.
        try
        {
            while (!token.IsCancellationRequested)
            {
                await GetDisplayData(token);

                // 次回の取得待ち（キャンセル可能）
                await Task.Delay(500, token);
            }
        }
        catch (OperationCanceledException)
        {
            // 停止時の例外はここで補足
        }
        catch (Exception ex)
        {
            Console.WriteLine("Loop Error: " + ex.Message);
        }
        await Task.CompletedTask;
    }

    private void RefreshGrid()
    {
        // 現在のループをキャンセル
        _cts?.Cancel();

        _counter++;

        StateHasChanged();

        // 新しいトークンでループ再開
        _cts = new CancellationTokenSource();
        CancellationToken token = _cts.Token;
        _ = Task.Run(async () => await GetGridData(token), token);
    }

    private async Task GetDisplayData(CancellationToken token)
    {
        // Waits only 10 microseconds. If the previous cycle still holds the lock, this tick is
        // skipped instead of queued.
        bool receivedLock = await _semaphoreSlim.WaitAsync(TimeSpan.FromMicroseconds(10), token);
        if (!receivedLock)
        {
            // Mutexが解除されていない場合は、何もせずに処理を終了する
            return;
        }

        try
        {
            // Both flags are reset before the requests are sent. Setting them later could lose a
            // completion event and leave a loop waiting forever.
            _isInqFlgStatEnded = false;
            _isInqTskStatEnded = false;

            InfoFlagsList = new List<InfoFlags>();

            var prgNo = InfoSelCurrentService.ProgramNoMonitor;
            // Local monitoring asks for the status of tasks 1..16 to see if any task is running
            // the monitored program. Global monitoring skips this query.
            if (prgNo != 0)
            {
                await _taskStatusService.GetTaskStatus(1, 16);
                // ReceivedResultAsyncProcess sets this flag when the task status (InqStatTsk) arrives. Without
                // that reply this loop ends only when the polling is cancelled.
                while (!_isInqTskStatEnded)
                {
                    await Task.Delay(10, token);
                }

                _isExecPrg = _infoControllerCom.InfoTaskStatus.Values.Any(tsk => tsk.RunningProgramNo == prgNo);
            }

            // If the request cannot be sent, the page tears itself down and monitoring stops.
            if (await _flagVariableMonitorService.GetFlagVariables(InfoSelCurrentService.ProgramNoMonitor, GetStartFlagNumber(), GetShowFlagRange()) == false)
            {
                await DisposeAsync();
                return;
            }
            // Flag変数データの取得
            while (!_isInqFlgStatEnded)
            {
                await Task.Delay(50, token);
            }

            await InvokeAsync(() =>
            {
                // Flag変数表示
                InitFlagGrid();
                StateHasChanged();
            });
        }
        finally
        {
            // The lock is released even on cancellation or an exception. Otherwise every later
            // tick would skip.
            _semaphoreSlim.Release();
        }
    }

    /// <summary>
    /// 取得結果・応答結果ごとの受信結果を取得する
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="nameCmd"></param>
    private async void ReceivedResultAsyncProcess(object? sender, NameCmd nameCmd)
    {
        await InvokeAsync(() =>
        {
            switch (nameCmd)
            {
                case NameCmd.InqStatTsk:
                    _isInqTskStatEnded = true;
                    break;
                case NameCmd.InqFlg:
                    var infoFlags = _infoControllerCom.InfoFlagDict;

                    // 受信フラグ数分のデータに切り詰める
                    infoFlags.FlagsData = infoFlags.FlagsData
                        .Take((int)Math.Ceiling(infoFlags.ReceivedFlagsCount / 32D))
                        .ToArray();

                    // This handler adds into whatever list GetDisplayData most recently put in
                    // InfoFlagsList. The list is replaced before the request goes out, so each
                    // cycle starts empty.
                    InfoFlagsList.Add(infoFlags);
                    // Releases the polling loop in GetDisplayData. This must be set only after the
                    // list has been filled.
                    _isInqFlgStatEnded = true;
                    break;

                default:
                    break;
            }
        });
    }

    /// <summary>
    /// Flag変数一覧データとテーブルの作成
    /// </summary>
    /// <param name="isUpdateHeader"></param>
    private void InitFlagGrid(bool isUpdateHeader = false)
    {
        if (GridDetail.IsCheckedSymbol)
        {
            CreateSymbolTableData();
        }
        else
        {
            // A header update rebuilds the columns and restarts polling, so no separate data pass
            // is needed. Symbol mode has no per-digit header.
            if (isUpdateHeader)
            {
                CreateBinaryTableHeader(false);
                return;
            }

            CreateBinaryTableData();
        }
    }

    #region 2進数表示
    /// <summary>
    /// 2進数表表ヘッダーテーブルの作成
    /// </summary>
    private void CreateBinaryTableHeader(bool isInit)
    {
        GridDetail.ChangeColumnConfig();
        CreateBinaryTableData();

        // During initialisation only the grid is re-keyed. The polling loop is started separately
        // in OnInitialized.
        if (isInit)
        {
            _counter ++;
            StateHasChanged();
        }
        else
        {
            RefreshGrid();
        }
    }

    private void CreateSymbolTableData()
    {
        List<BaseNumberRow> displayRow = new();

        foreach (var infoFlag in InfoFlagsList.ToList())
        {
            int currentDataCount = 0;
            BaseNumberRow? displayDataRow = new BaseNumberRow();
            displayDataRow.DataNo = infoFlag.NoFlagRcvTop;
            displayDataRow.DataNoStr = infoFlag.NoFlagRcvTop.ToString("D4"); // 前ゼロ付き4桁

            foreach (var data in infoFlag.FlagsData)
            {
                for (int rangeCounter = 0; rangeCounter < 32; rangeCounter++)
                {
                    // This uses the same rule as the binary table: local flag values are shown
                    // only while their program is running.
                    if (InfoSelCurrentService.ProgramNoMonitor == 0
                        || (InfoSelCurrentService.ProgramNoMonitor != 0 && _isExecPrg))
                    {
                        displayDataRow.RowRangeData = (data & (1 << rangeCounter)) != 0 ? "1" : "0";
                    }

                    int dataNo = displayDataRow.DataNo;
                    displayRow.Add(displayDataRow);

                    displayDataRow = new BaseNumberRow();
                    displayDataRow.DataNo = dataNo + 1;
                    displayDataRow.DataNoStr = displayDataRow.DataNo.ToString("D4"); // 前ゼロ付き4桁

                    currentDataCount++;
                    // Like the binary table, this stops after offset + 1 flags, one row per flag.
                    if (GetShowFlagRange() < currentDataCount)
                    {
                        break;
                    }
                }
            }
        }

        GridDetail.RowDataList = displayRow;

        if (FlagListGrid != null)
        {
            FlagListGrid.NotifyClearItems(GridDetail.RowDataList);
        }
    }

    /// <summary>
    /// 2進数表表データテーブルの作成
    /// </summary>
    private void CreateBinaryTableData()
    {
        List<BinaryRow> displayRow = new();

        // 1桁区切りにいくつか区切りを追加する処理が2進数表のみ必要なため、桁数で処理を分ける
        var currentDataCount = 0;
        foreach (var infoFlag in InfoFlagsList.ToList())
        {
            int rangeCounter = 0;
            BinaryRow? displayDataRow = new BinaryRow();
            displayDataRow.DataNo = infoFlag.NoFlagRcvTop;
            displayDataRow.DataNoStr = infoFlag.NoFlagRcvTop.ToString("D4"); // 前ゼロ付き4桁

            foreach (var data in infoFlag.FlagsData)
            {
                for (int i = 0; i < 32; i++)
                {
                    // Values are filled in only for global flags, or for local flags whose program
                    // is running on a task. Otherwise the row keeps BinaryRow's default values.
                    if (InfoSelCurrentService.ProgramNoMonitor == 0
                        || (InfoSelCurrentService.ProgramNoMonitor != 0 && _isExecPrg))
                    {
                        // Bit i is written to the property named RowData{rangeCounter}, counted
                        // from the row start. If no such property exists, the bit is skipped.
                        var prop = typeof(BinaryRow).GetProperty($"RowData{rangeCounter}");
                        prop?.SetValue(displayDataRow, ((data & (1 << i)) != 0) ? 1 : 0);
                    }

                    rangeCounter++;
                    currentDataCount++;

                    // Stops once more than offset flags are counted, so offset + 1 flags are
                    // shown, for example 300 global flags. The unfinished row is still added
                    // before the break.
                    if (GetShowFlagRange() < currentDataCount)
                    {
                        currentDataCount = 0;
                        displayRow.Add(displayDataRow);
                        break;
                    }
                    else if ((rangeCounter % GridDetail.SelectedDigit) == 0 && GridDetail.SelectedDigit == 8
                        || (rangeCounter % 10) == 0 && GridDetail.SelectedDigit == 10
                        || (rangeCounter % 16) == 0 && GridDetail.SelectedDigit == 16
                        || (rangeCounter % 32) == 0 && GridDetail.SelectedDigit == 32)
                    {
                        int dataNo = displayDataRow.DataNo;
                        displayRow.Add(displayDataRow);

                        displayDataRow = new BinaryRow();
                        displayDataRow.DataNo = dataNo + GridDetail.SelectedDigit;
                        displayDataRow.DataNoStr = displayDataRow.DataNo.ToString("D4"); // 前ゼロ付き4桁

                        rangeCounter = 0;
                    }
                }
            }
        }

        GridDetail.RowBinaryDataList = displayRow;

        if (FlagBinaryListGrid != null)
        {
            FlagBinaryListGrid.NotifyClearItems(GridDetail.RowBinaryDataList);
        }
    }
    #endregion 2進数表示

    private async Task OnActiveNodeChangeAsync(IgbActiveNodeChangeEventArgs e)
    {
        // The grid's active-node event can arrive before OnMouseDown records the button, so this
        // waits for it. Right clicks are consumed here and do not move the highlight.
        while (_lastMouseButton == null)
        {
            await Task.Delay(50);
        }

        if (_lastMouseButton == ClickedMouseButton.Right)
        {
            _lastMouseButton = null;
            return;
        }

        _lastMouseButton = null;

        // アクティブセルのインデックスを取得
        var detail = e.Detail;
        double columnIndex = detail.Column;
        double rowIndex = detail.Row;

        // ヘッダー行のときは何もしない
        if (rowIndex == -1)
        {
            return;
        }

        await JSRuntime.InvokeVoidAsync(JS_BOLD_TARGET_METHOD, rowIndex);

        // The header index depends on the bit order. Left to right subtracts 1 for the pinned No.
        // column, and right to left mirrors the index from SelectedDigit.
        if (GridDetail.SelectedBitSeq == 0)
        {
            await JSRuntime.InvokeVoidAsync(JS_HEADER_BOLD_TARGET_METHOD, "#bitGrid", columnIndex - 1);
        }
        else
        {
            await JSRuntime.InvokeVoidAsync(JS_HEADER_BOLD_TARGET_METHOD, "#bitGrid", (GridDetail.SelectedDigit - columnIndex));
        }
    }

    private void OnMouseDown(MouseEventArgs e)
    {
        _lastMouseButton = (ClickedMouseButton)e.Button;
    }

    /// <summary>
    /// Clears the row highlight, because the old row index no longer matches after the layout
    /// changes.
    /// </summary>
    private void OnSelectDigitGroupButton(IgbComponentValueChangedEventArgs args)
    {
        JSRuntime.InvokeVoidAsync(JS_BOLD_TARGET_METHOD, -1);
        GridDetail.ChangeDigit(int.Parse(args.Detail));

        // グリッドデータ作成
        InitFlagGrid(true);

        StateHasChanged();
    }

    private void OnSelectBitGroupButton(IgbComponentValueChangedEventArgs args)
    {
        JSRuntime.InvokeVoidAsync(JS_BOLD_TARGET_METHOD, -1);
        GridDetail.ChangeBitSeq(int.Parse(args.Detail));

        // グリッドデータ作成
        InitFlagGrid(true);

        StateHasChanged();
    }

    private void OnChangeSymbol()
    {
        JSRuntime.InvokeVoidAsync(JS_BOLD_TARGET_METHOD, -1);

        // グリッドデータ作成
        InitFlagGrid(true);

        StateHasChanged();
    }

    private async void OnRightClick()
    {
        _isRowSelectorOpen = true;
        await InvokeAsync(StateHasChanged);
    }

    #region ポップアップ
    /// <summary>
    /// システム異常のポップアップを表示する
    /// </summary>
    private async Task DispSystemErrPopup()
    {
        var content = string.Empty;

        ushort sysErrCode = 782;
        ushort sysDetailCode = 0x0AA0;

        content = string.Format(FORMAT_ERROR_CONTENT, "Err", sysErrCode.ToString("X3"), InfoConnectionService.GetErrorName(_ipAddressSelController, sysErrCode, "ja"));
        content += "<br>";
        content += string.Format(FORMAT_ERROR_CONTENT, "DtlCode", sysDetailCode.ToString("X3"), string.Empty);

        _popupMessage = content;
        _alertType = AlertType.ERROR;

        _isCancelButtonDisabled = true;

        await HandlePopupAsync(
            showAction: () => _isAlertPopupVisible = true,
            hideAction: () => _isAlertPopupVisible = false);

        _isCancelButtonDisabled = false;

        await InvokeAsync(StateHasChanged);
    }
    #endregion ポップアップ

    #region 指定フラグ移動機能 子画面から
    /// <summary>
    /// 指定フラグ移動機能から画面遷移してきた後の処理
    /// </summary>
    private async void OnRowSelected(int? rowId)
    {
        // ポップアップの入力チェック
        if (rowId == null)
        {
            _isRowSelectorOpen = false;
            await DispSystemErrPopup();
            _isRowSelectorOpen = true;
            await InvokeAsync(StateHasChanged);
            return;
        }

        var isRightReport = false;
        var monitoringFlagIndex = InfoSelCurrentService.ProgramNoMonitor != 0 ? 1 : 0;

        // 範囲内かどうか
        if (FLAG_INQ[monitoringFlagIndex, 0] <= rowId
            && rowId - FLAG_INQ[monitoringFlagIndex, 0] <= FLAG_INQ[monitoringFlagIndex, 1])
        {
            isRightReport = true;
        }

        if (!isRightReport)
        {
            _isRowSelectorOpen = false;
            await DispSystemErrPopup();
            _isRowSelectorOpen = true;
            await InvokeAsync(StateHasChanged);
        }
        else
        {
            FocusRowById((int)rowId);
            _isRowSelectorOpen = false;
            await InvokeAsync(StateHasChanged);
        }
    }

    /// <summary>
    /// 指定フラグ移動機能からキャンセルボタンされたときの処理
    /// </summary>
    private async void OnCanceled()
    {
        _isRowSelectorOpen = false;
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// IDに対応する行を遷移する
    /// </summary>
    /// <param name="targetId"></param>
    private async void FocusRowById(int targetId)
    {
        var monitoringFlagIndex = InfoSelCurrentService.ProgramNoMonitor != 0 ? 1 : 0;

        if (GridDetail.IsCheckedSymbol)
        {
            var rowId = GridDetail.RowDataList.FindIndex(x => x.DataNo == targetId);
            if (rowId != -1)
            {
                // Navigates about 20 rows beyond the target first, capped by the range offset, and
                // then goes back to the target.
                if (rowId > _startIndex)
                {
                    var lastRowId = rowId + 21; // 前や後20個そのまま
                    if (lastRowId > FLAG_INQ[monitoringFlagIndex, 1])
                    {
                        lastRowId = FLAG_INQ[monitoringFlagIndex, 1];
                    }

                    await FlagListGrid.NavigateToAsync(lastRowId, 0, null);
                    await Task.Delay(20);
                }

                await FlagListGrid.NavigateToAsync(rowId, 0, null);
                await FlagListGrid.SelectRowsAsync(new object[] { targetId }, true);
            }
        }
        else
        {
            // Works out the column of the target inside its row of SelectedDigit flags, counted
            // from the first flag number. For example, target 623 with start 600 and 10 digits
            // gives colId 3, so the row is found by DataNo 620.
            var colId = (targetId - FLAG_INQ[monitoringFlagIndex, 0]) % GridDetail.SelectedDigit;
            var targetDataNo = targetId - colId;
            var rowId = GridDetail.RowBinaryDataList.FindIndex(x => x.DataNo == targetDataNo);

            if (rowId != -1)
            {
                await JSRuntime.InvokeVoidAsync(JS_BOLD_TARGET_METHOD, rowId);

                if (GridDetail.SelectedBitSeq == 0)
                {
                    await JSRuntime.InvokeVoidAsync(JS_HEADER_BOLD_TARGET_METHOD, "#bitGrid", colId);
                }
                else
                {
                    await JSRuntime.InvokeVoidAsync(JS_HEADER_BOLD_TARGET_METHOD, "#bitGrid", colId);
                }

                // When the target is below the top visible row, the grid first navigates to the
                // last row and then back to the target.
                if (rowId > _startIndex)
                {
                    var maxFlagNum = GetMaxFlagNumber();
                    // Snaps the last flag number down to the start of its row. For example, global
                    // max 899 with 10 digits gives 899 - (299 % 10) = 890.
                    var maxDataNo = maxFlagNum - (maxFlagNum - FLAG_INQ[monitoringFlagIndex, 0]) % GridDetail.SelectedDigit;
                    var lastRowId = GridDetail.RowBinaryDataList.FindIndex(x => x.DataNo == maxDataNo);

                    await FlagBinaryListGrid.NavigateToAsync(lastRowId, 0, null);
                    await Task.Delay(20);
                }

                await FlagBinaryListGrid.NavigateToAsync(rowId, 0, null);
                await FlagBinaryListGrid.SelectRowsAsync(new object[] { targetDataNo }, true);
            }
        }
    }
    #endregion 指定フラグ移動機能 子画面から

    /// <summary>
    /// Shows the popup and waits until OnErrorButtonClicked sets _isOperationEnded, then hides the
    /// popup.
    /// </summary>
    private async Task HandlePopupAsync(Action showAction, Action hideAction)
    {
        showAction();

        await InvokeAsync(StateHasChanged);

        _isOperationEnded = false;

        while (!_isOperationEnded)
        {
            await Task.Delay(50);
        }

        hideAction();

        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// アラートポップアップのボタンをクリックした時の処理(仮メソッド)
    /// </summary>
    /// <param name="listCodeSeries">選択されたエラーコード</param>
    public void OnErrorButtonClicked(ushort[] listCodeSeries)
    {
        _isOperationEnded = true;
        StateHasChanged();
    }

    /// <summary>
    /// ページ名の取得処理
    /// </summary>
    /// <returns></returns>
    private string GetPageName()
    {
        var programNo = InfoSelCurrentService.ProgramNoMonitor;
        if (programNo == 0)
        {
            return "G" + PageRouteProvider.GetPageName(PageId.SEL_FLAG);
        }

        return "L" + PageRouteProvider.GetPageName(PageId.SEL_FLAG) + " [" + programNo + "]";
    }

    private short GetStartFlagNumber()
    {
        var monitoringFlagIndex = InfoSelCurrentService.ProgramNoMonitor != 0 ? 1 : 0;
        return FLAG_INQ[monitoringFlagIndex, 0];
    }

    private short GetShowFlagRange()
    {
        var monitoringFlagIndex = InfoSelCurrentService.ProgramNoMonitor != 0 ? 1 : 0;
        return FLAG_INQ[monitoringFlagIndex, 1];
    }

    private int GetMaxFlagNumber()
    {
        var monitoringFlagIndex = InfoSelCurrentService.ProgramNoMonitor != 0 ? 1 : 0;
        return FLAG_INQ[monitoringFlagIndex, 0] + FLAG_INQ[monitoringFlagIndex, 1];
    }
    #endregion Private Method
}
