using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._40_FunctionCommunication.EventArgs;
using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Pages._40_FunctionCommunication.SelectMachine.ViewModel;
using TeachingSoftware.Pages._82_FunctionModeAction;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._40_FunctionCommunication.SelectMachine;

/// <summary>
/// 機種選択ページ
/// </summary>
public partial class PageSelectionMachine
    : CommonPageComponentBase, IDisposable
{
    //-----------------------------------------------------------------------
    // Field
    //-----------------------------------------------------------------------

    private ConnectionMachine? _connectionMachine;

    private SelectionMachineViewModel? _viewModel;

    private ProgressDialog? _progressDialogUpdating;

    private ProgressDialog? _progressDialogSelecting;

    private IgbGrid? _grid;

    private DataGridSelectionMachine? _selectingMachine;

    private byte _addressSlaveSelecting;

    private ModeActionSetting? _modeActionSetting;

    private bool _isUpdating;

    private bool _isSelecting;

    private string? _errorMessage;

    private string? _successMessage;

    private PageId? _pageIdSource;

    private int _progress;

    private string _ipAddressSelecting = string.Empty;

    private UserOperateInformation _userOperateInformation = new();

    //-----------------------------------------------------------------------
    // Property
    //-----------------------------------------------------------------------

    // ページイベント

    /// <summary>
    /// ページID
    /// </summary>
    protected override PageId PageId => PageId.SELECTION_MACHINE;

    /// <summary>
    /// キーワード編集可能か
    /// </summary>
    private bool _isEditableKeyword => _selectingMachine is not null && !_selectingMachine.IsConverter;

    // コンポーネントパラメータ

    /// <summary>
    /// ページID：遷移元
    /// </summary>
    [Parameter]
    public int? PageIdSource { get; set; }

    /// <summary>
    /// ページ更新用ダミーパラメータ
    /// </summary>
    [SupplyParameterFromQuery]
    [Parameter]
    public string? Dummy { get; set; }

    // サービス

    [Inject]
    private ConnectionWithConverterService ConnectionWithConverterService { get; set; } = default!;

    [Inject]
    private TeachingSoftware.Services._40_FunctionCommunication.TypeSel.InfoConnectionService SelInfoConnectionService { get; set; } = default!;

    [Inject]
    private TeachingSoftware.Services._40_FunctionCommunication.TypeCon.InfoConnectionService ConInfoConnectionService { get; set; } = default!;

    [Inject]
    private DataGridSelectionMachinesHolding DataGridSelectionMachinesHolding { get; set; } = default!;

    [Inject]
    private TeachingSoftware.Services._00_FunctionBasicApplication.Settings.FilterService FilterService { get; set; } = default!;

    [Inject]
    private TeachingSoftware.Data._90_AlarmInfoControl.ControllerAlarmDataManager ControllerAlarmDataManager { get; set; } = default!;

    [Inject]
    private TeachingSoftware.Data._44_FunctionMonitor.ControllerMonitorDataManager ControllerMonitorDataManager { get; set; } = default!;

    [Inject]
    private TeachingSoftware.Services._44_FunctionMonitor.TypeCon.IMonitorManagerService MonitorManagerService { get; set; } = default!;

    [Inject]
    private TeachingSoftware.Services._76_FunctionCommon.CallanoSupervisionManager CallanoSupervisionManager { get; set; } = default!;

    [Inject]
    private TeachingSoftware.Services.AutomaticConnectionService AutomaticConnectionService { get; set; } = default!;

    [Inject]
    private TeachingSoftware.Services._76_FunctionCommon.Page.PageSelectDisplayDataTransfer PageSelectDisplayDataTransfer { get; set; } = default!;

    //-----------------------------------------------------------------------
    // Method
    //-----------------------------------------------------------------------

    /// <summary>
    /// 初期化
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        SetStatusLoading(true);
    }

    /// <summary>
    /// パラメータ設定
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();

        // On later parameter changes, rebuild only if the first render has already built the view
        // model; the first build happens in OnAfterRenderAsync.
        if (_viewModel is not null)
        {
            if (_connectionMachine is not null)
            {
                _connectionMachine.Initialize();
            }

            await InitializeAsync();
        }
    }

    /// <summary>
    /// 初回レンダリング直後
    /// </summary>
    /// <param name="firstRender">最初か</param>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        if (firstRender)
        {
            // Without a session the view model stays null and the page keeps showing the loading
            // text.
            if (CurrentSession is not null)
            {
                await InitializeAsync();
            }

            SetStatusLoading(false);
        }
    }

    /// <summary>
    /// 初期化
    /// </summary>
    private async Task InitializeAsync()
    {
        // 初期値

        _isUpdating = false;
        _isSelecting = false;

        // メンバ初期化

        _viewModel = new(
            AutomaticConnectionService,
            CallanoSupervisionManager,
            MonitorManagerService,
            ControllerMonitorDataManager,
            ControllerAlarmDataManager,
            FileAccessService,
            AuthenticationStateManager,
            ConInfoConnectionService,
            SelInfoConnectionService,
            FilterService,
            CurrentSession,
            DataGridSelectionMachinesHolding,
            ConnectionWithConverterService);

        // イベント登録

        LayoutService.PageMenuController = default;
        // Each handler is removed before it is added so a repeated initialize subscribes only
        // once.
        _viewModel.OnStartedConnection -= StartedConnection;
        _viewModel.OnStartedConnection += StartedConnection;
        _viewModel.OnConnected -= Connected;
        _viewModel.OnConnected += Connected;
        _viewModel.OnUpdated -= Updated;
        _viewModel.OnUpdated += Updated;
        _viewModel.OnUpdatedProgress -= UpdatedProgress;
        _viewModel.OnUpdatedProgress += UpdatedProgress;

        //-----------------------------------------------------------------------
        // パラメータ解析
        //-----------------------------------------------------------------------

        // 遷移元ページ解析
        if (PageIdSource.HasValue)
        {
            // Only a change of source page is handled here, so reloading the same route with a new
            // Dummy query does not repeat the toast or the refresh.
            if (_pageIdSource != (PageId)PageIdSource.Value)
            {
                _pageIdSource = (PageId)PageIdSource.Value;

                // 遷移元が「全軸監視モニタ」

                if (_pageIdSource == PageId.AllAXISMONITOR)
                {
                    // 更新しているとき、適切なコントローラを探している段階のとき

                    if (_viewModel.IsHiddenConnectionMachine
                        && DataGridSelectionMachinesHolding.DataGrid.Count == 0)
                    {
                        // コントローラ表示
                        await UpdateAsync();

                        return;
                    }
                }
                else
                {
                    await ShowInformationSelectingMachineAsync(PageRouteProvider.GetPageName((PageId)PageIdSource.Value));
                }
            }
        }
        else
        {
            _pageIdSource = default;
        }

        // The list is refreshed only while the machine selection panel is shown, not while the
        // connection panel is shown.
        if (_viewModel.IsHiddenConnectionMachine)
        {
            // コントローラ表示
            await UpdateAsync();
        }
    }

    /// <summary>
    /// 遷移中
    /// </summary>
    /// <param name="context">コンテキスト</param>
    protected override async ValueTask LocationChangingHandler(LocationChangingContext context)
    {
        // The view model is disposed before leaving so its connections and event sources end with
        // the page.
        if (_viewModel is not null)
        {
            await _viewModel.DisposeAsync();
        }

        await base.LocationChangingHandler(context);
    }

    /// <summary>
    /// トーストを表示
    /// </summary>
    /// <param name="message">メッセージ</param>
    private async Task ShowToastAsync(string message)
    {
        LayoutService.MessageToast = message;

        if (!string.IsNullOrEmpty(message)
            && LayoutService.ToastApp is not null)
        {
            await LayoutService.ToastApp.ShowAsync();
        }
    }

    /// <summary>
    /// 選択更新確認を表示
    /// </summary>
    private async Task ShowConfirmationUpdatingAsync()
    {
        LayoutService.MessageBox.MessageType = MessageType.Confirmation;
        LayoutService.MessageBox.ChildContent = builder =>
        {
            builder.OpenComponent<MessageContent>(0);
            builder.AddAttribute(1, nameof(MessageContent.Text), ResourceJapanese.MessageConfirmationUpdate);
            builder.CloseComponent();
        };
        LayoutService.MessageBox.ButtonType = ButtonType.OkCancel;
        LayoutService.MessageBox.OnClickButtonOk -= OnClickButtonOkConfirmationUpdating;
        LayoutService.MessageBox.OnClickButtonOk += OnClickButtonOkConfirmationUpdating;
        LayoutService.MessageBox.OnClickButtonCancel -= OnClickButtonCancelConfirmationUpdating;
        LayoutService.MessageBox.OnClickButtonCancel += OnClickButtonCancelConfirmationUpdating;
        await LayoutService.MessageBox.ShowAsync();
    }

    /// <summary>
    /// 「はい」ボタンクリック
    /// </summary>
    /// <param name="sender">送信者</param>
    /// <param name="e">イベントデータ</param>
    private void OnClickButtonOkConfirmationUpdating(object? sender, EventArgs e)
    {
        // イベント解除

        LayoutService.MessageBox.OnClickButtonOk -= OnClickButtonOkConfirmationUpdating;
        LayoutService.MessageBox.OnClickButtonCancel -= OnClickButtonCancelConfirmationUpdating;

        // 更新

        if (_viewModel is not null)
        {
            Update();
        }

        // ダイアログ非表示

        LayoutService.MessageBox.HideAsync();
    }

    /// <summary>
    /// 「いいえ」ボタンクリック
    /// </summary>
    /// <param name="sender">送信者</param>
    /// <param name="e">イベントデータ</param>
    private void OnClickButtonCancelConfirmationUpdating(object? sender, EventArgs e)
    {
        // イベント解除

        LayoutService.MessageBox.OnClickButtonOk -= OnClickButtonOkConfirmationUpdating;
        LayoutService.MessageBox.OnClickButtonCancel -= OnClickButtonCancelConfirmationUpdating;

        // 更新

        _viewModel?.UpdateNotDataUpdate();

        // ダイアログ非表示

        LayoutService.MessageBox.HideAsync();
    }

    /// <summary>
    /// 選択処理中モニタ情報を表示
    /// </summary>
    private async Task ShowInformationSelectingMachineAsync(string pageName)
    {
        try
        {
            // The text is built from PageIdSource, not from pageName; callers reach this only when
            // PageIdSource has a value.
            string text = string.Format(ResourceJapanese.FormatAlertSelectingMachine, PageRouteProvider.GetPageName((PageId)PageIdSource!.Value));

            await ShowToastAsync(text);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);
        }
    }

    /// <summary>
    /// ダイアログテキスト
    /// </summary>
    private string GetTextExplain()
    {
        string text = string.Empty;

        if (PageIdSource.HasValue)
        {
            // The script language monitor source gets a data-retrieval message; other sources get
            // the general selection prompt.
            if (PageIdSource.Value == (int)PageId.SCRIPTLANGUAGEMONITOR)
            {
                text = string.Format(ResourceJapanese.FormatMessageDataGettingDisplaying, PageRouteProvider.GetPageName((PageId)PageIdSource!.Value));
            }
            else
            {
                text = string.Format(ResourceJapanese.FormatExplainSelectMachine, PageRouteProvider.GetPageName((PageId)PageIdSource.Value));
            }
        }
        else
        {
            text = ResourceJapanese.ExplainSelectMachine;
        }

        return text;
    }

    /// <summary>
    /// 選択機種Style取得
    /// </summary>
    /// <returns>Style</returns>
    private string GetStyleSelectionMachine()
    {
        List<string> styles = new();

        if (_viewModel is not null)
        {
            if (_viewModel.IsHiddenConnectionMachine)
            {
                styles.Add("display: flex;");
                styles.Add("flex-direction: column;");
                styles.Add("flex-grow: 1;");
                styles.Add("flex-basis: 0;");
            }
            else
            {
                styles.Add("display: none;");
            }
        }

        // The selection panel is hidden while the connection panel is shown, and gets no style
        // before the view model exists.
        return string.Join(ResourceNotLanguage.HalfSpace, styles);
    }

    /// <summary>
    /// フィルターメニューClass取得
    /// </summary>
    /// <returns>Class</returns>
    private string GetClassFilterMenu()
    {
        List<string> classes = new();

        classes.Add("filter-selection");

        if (MobileDetector.IsMobile)
        {
            classes.Add("filter-selection-mobile");
        }
        else
        {
            classes.Add("filter-selection-pc");
        }

        return string.Join(ResourceNotLanguage.HalfSpace, classes);
    }

    /// <summary>
    /// 更新ボタンクリック時
    /// </summary>
    private void OnClickedButtonUpdate()
    {
        UpdateAsync();
    }

    /// <summary>
    /// 更新
    /// </summary>
    private async Task UpdateAsync()
    {
        if (_viewModel is not null
            && !_isUpdating)
        {
            // 更新処理が可能な設定値であること

            if (_viewModel.CanUpdate())
            {
                _successMessage = default;
                _errorMessage = default;

                // 更新しても良いか

                if (0 < DataGridSelectionMachinesHolding.DataGrid.Count)
                {
                    await ShowConfirmationUpdatingAsync();
                }
                else
                {
                    Update();
                }
            }
            else
            {
                // 接続可能なコントローラがない場合「接続ありモード」が設定可能なコントローラのみを表示する

                if (0 < ConnectionManager.Instance.ConnectionOptionsConverters.Count)
                {
                    _viewModel.UpdateNotDataUpdate();
                }
                else
                {
                    await ShowAlert(ResourceJapanese.AlertNonConnection);
                }
            }
        }
    }

    /// <summary>
    /// 更新
    /// </summary>
    private void Update()
    {
        if (_viewModel is not null)
        {
            // _isUpdating blocks a second refresh in UpdateAsync until Updated or
            // StartedConnection clears it.
            _isUpdating = true;
            _progress = 0;
            _viewModel.Update();
        }
    }

    /// <summary>
    /// 接続開始
    /// </summary>
    private void StartedConnection(object? sender, EventArgs e)
    {
        // When a connection starts, both progress dialogs are closed and the progress is reset to
        // 0.
        _isUpdating = false;
        _isSelecting = false;
        _progress = 0;
        RequestRender();
    }

    /// <summary>
    /// 接続完了
    /// </summary>
    private void Connected(object? sender, EventArgs e)
    {
        // After connecting, the list is refreshed again, with the same confirmation rules as the
        // update button.
        UpdateAsync();
    }

    /// <summary>
    /// 更新
    /// </summary>
    private void Updated(object? sender, EventArgs e)
    {
        // 遷移元が「全軸監視モニタ」
        if (_pageIdSource == PageId.AllAXISMONITOR)
        {
            // メニューにも登録されているので必ず登録かつ条件も適合するので遷移可能

            Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.AllAXISMONITOR).Route}", false, true);
        }
        else
        {
            UpdateDisplay();
        }
    }

    /// <summary>
    /// 進捗更新
    /// </summary>
    /// <param name="sender">送信者</param>
    /// <param name="e">イベント情報</param>
    private void UpdatedProgress(object? sender, UpdateProgressEventArgs e)
    {
        _progress = e.Progress;
        RequestRender();
    }

    /// <summary>
    /// 表示更新
    /// </summary>
    private void UpdateDisplay()
    {
        try
        {
            if (_viewModel is not null)
            {
                _grid?.NotifyClearItems(_viewModel.DisplayDataGridSelectionMachines);
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);
        }
        finally
        {
            // The flag is cleared in finally so the updating dialog closes even if the grid
            // refresh throws.
            _isUpdating = false;

            RequestRender();
        }
    }

    /// <summary>
    /// セル編集完了：ハンドラ
    /// </summary>
    /// <param name="e">イベントデータ</param>
    private async void CellEditDoneSelectionMachine(IgbGridEditDoneEventArgs e)
    {
        if (_viewModel is not null
            && e.Detail.Column.Field == nameof(DataGridSelectionMachine.Keyword))
        {
            string oldValue = string.Empty;

            if (e.Detail.OldValue is not null)
            {
                oldValue = e.Detail.OldValue.ToString()!;
            }

            string newValue = string.Empty;

            if (e.Detail.NewValue is not null)
            {
                newValue = e.Detail.NewValue.ToString()!;
            }

            // Null old and new values both count as empty, so clearing an already empty keyword is
            // not saved.
            if (oldValue != newValue)
            {
                DataGridSelectionMachine dataGridSelectionMachine = (DataGridSelectionMachine)e.Detail.RowData!;

                await _viewModel.SetKeywordEdited(
                    dataGridSelectionMachine.CodeSerial,
                    dataGridSelectionMachine.Address,
                    newValue);

                UpdateDisplay();
            }
        }
    }

    /// <summary>
    /// 行選択開始：ハンドラ
    /// </summary>
    /// <param name="e">イベントデータ</param>
    private void RowSelectionChangingSelectionMachine(IgbRowSelectionEventArgs e)
    {
        // An empty new selection clears the chosen machine, and the select button then reports
        // that none is chosen.
        if (e.Detail.NewSelection.Length != 0)
        {
            _selectingMachine = (DataGridSelectionMachine)e.Detail.NewSelection.First()!;
        }
        else
        {
            _selectingMachine = default;
        }
    }

    /// <summary>
    /// ボタン選択
    /// </summary>
    private async Task OnClickButtonSelection()
    {
        // The error message shows without a call to StateHasChanged because the event handler
        // causes a rerender.
        if (_selectingMachine is null)
        {
            _errorMessage = ResourceJapanese.MessageNoDeviceSelected;
            _successMessage = default;

            return;
        }

        if (CurrentSession is null
            || _viewModel is null)
        {
            return;
        }

        // 操作中
        bool usedController;

        // The in-use check differs by type: non-Sel rows are checked by controller Id (plus by IP
        // address when reached through a converter), while Sel rows are checked by IP address
        // only.
        if (_selectingMachine.Type != ResourceNotLanguage.Sel)
        {
            if (CurrentSession.UserOperateInformation.SelectingMachineInformation is null)
            {
                usedController = AuthenticationStateManager.CheckUsingController(_selectingMachine.Id)
                                 || (_selectingMachine.IsConverter is true
                                     && AuthenticationStateManager.CheckUsingControllerWithConverter(_selectingMachine.IpAddress));
            }
            else
            {
                // A machine the session already holds is not reported as in use; only a different
                // Id, or for converters a different IP address, is checked against other sessions.
                usedController = (CurrentSession.UserOperateInformation.SelectingMachineInformation.IdTarget != _selectingMachine.Id
                                 && AuthenticationStateManager.CheckUsingController(_selectingMachine.Id))
                                 || (_selectingMachine.IsConverter is true
                                     && CurrentSession.UserOperateInformation.SelectingMachineInformation.IpAddress != _selectingMachine.IpAddress
                                     && AuthenticationStateManager.CheckUsingControllerWithConverter(_selectingMachine.IpAddress));
            }
        }
        else
        {
            // Reselecting the Sel IP address this session already holds skips the in-use check.
            usedController = CurrentSession.UserOperateInformation.SelectingIpAddressSel != _selectingMachine.IpAddress
                             && AuthenticationStateManager.CheckUsingControllerSel(_selectingMachine.IpAddress);
        }

        if (usedController)
        {
            await ShowAlert(ResourceJapanese.MessageUnavailableDueToOngoingOperations);

            return;
        }

        // 接続機種情報存在したとき

        if (CurrentSession.UserOperateInformation.SelectingMachineInformation is not null)
        {
            // Switching away from a held machine: show the selecting dialog and reset the
            // controller state before any new connection is attempted.
            _isSelecting = true;
            await InvokeAsync(StateHasChanged);

            // コントローラ切断変化

            SetStatusChangedControllerReset();

            // 変換器経由で接続の場合

            if (CurrentSession.UserOperateInformation.SelectingMachineInformation.IsConnectionViaConverterWlanBluetooth)
            {
                // 接続切断の準備

                await _viewModel.DisconnectMachineWithConverterAsync(CurrentSession.UserOperateInformation.SelectingMachineInformation.IdTarget);
            }
        }

        // 機種選択

        if (_selectingMachine!.IsConverter)
        {
            // 変換器経由で接続

            // 接続
            bool isConnect = await _viewModel.ConnectMachineWithConverterAsync(
                _selectingMachine.IpAddress,
                new InformationConnectionTarget(
                    _selectingMachine.AxisNumberWithConverter!.Value,
                    _selectingMachine.NameSystem,
                    _selectingMachine.NameUser));

            // A successful call only starts the converter connection; selection continues in
            // _viewModel_OnConnectedWithConverter, so the handler is attached here and detached
            // there.
            if (isConnect)
            {
                _isSelecting = true;
                // The handler is attached once per successful start, so every success must reach
                // the handler to avoid a growing subscription list.
                _viewModel.OnConnectedWithConverter += _viewModel_OnConnectedWithConverter;

                await InvokeAsync(StateHasChanged);
            }
            else
            {
                _isSelecting = false;
                _errorMessage = ResourceJapanese.MessageFailedConnectConnectionRoute;

                await ShowAlert(_errorMessage);
            }
        }
        else
        {
            // 変換器経由ではない
            _isSelecting = false;

            await ProcessSelectionAsync();
        }
    }

    /// <summary>
    /// 選択機種決定処理
    /// </summary>
    private async Task ProcessSelectionAsync()
    {
        if (CurrentSession is null)
        {
            return;
        }

        _userOperateInformation = CurrentSession.UserOperateInformation;

        if (_selectingMachine!.Type != ResourceNotLanguage.Sel)
        {
            ushort idTarget = _selectingMachine.Id;

            if (_selectingMachine.IsConverter)
            {
                // 経路確立済みの情報が存在するとき、その先頭のアドレスを使用する

                ushort? idTargetRouteReserveded = ConnectionManager.Instance.GetIdTargetRouteReserveded(_selectingMachine.IpAddress);

                // The route head is used only when a reserved route exists and its first entry has
                // an Id; otherwise the row's Id stays.
                if (idTargetRouteReserveded is not null)
                {
                    // 経路情報

                    List<InformationSlaveMachine> informationSlaveMachines = ConnectionManager.Instance.GetListInfoController(idTargetRouteReserveded.Value);

                    if (0 < informationSlaveMachines.Count)
                    {
                        // 先頭アドレス
                        if (informationSlaveMachines.First().IdTarget is not null)
                        {
                            idTarget = informationSlaveMachines.First().IdTarget!.Value;
                        }
                    }
                }
            }

            // Record the selection only after the route lookup above, so a converter machine
            // stores the head address of an established route instead of the row's Id when one
            // exists.
            _userOperateInformation.SelectingMachineInformation = new SelectingMachineInformation(idTarget, _selectingMachine.IpAddress, _selectingMachine.IsConverter);
            // A CON selection clears the Sel address and the Sel connect-page endpoint so the two
            // kinds are never both set.
            _userOperateInformation.SelectingIpAddressSel = string.Empty;

            // 選択したときのIPアドレス、ポート番号
            ConnectionManagerSel.Instance.IpAddressFromConnectPage = string.Empty;
            ConnectionManagerSel.Instance.PortNumberFromConnectPage = 0;
        }
        else
        {
            // A Sel selection clears the CON information, which later decides between the mode
            // dialog and direct navigation.
            _userOperateInformation.SelectingMachineInformation = default;
            _userOperateInformation.SelectingIpAddressSel = _selectingMachine.IpAddress;

            // 選択したときのIPアドレス、ポート番号
            ConnectionManagerSel.Instance.IpAddressFromConnectPage = _selectingMachine.IpAddress;
            ConnectionManagerSel.Instance.PortNumberFromConnectPage = _selectingMachine.PortNumber;
            SelInfoConnectionService.UpdateFunctionController1(_selectingMachine.IpAddress);
        }

        _errorMessage = default;
        _successMessage = ResourceJapanese.MessageSelectSuccess;

        await ShowWarningSafetyCircuitAsync();
    }

    /// <summary>
    /// 変換器接続完了：ハンドラ
    /// </summary>
    /// <param name="sender">送信者</param>
    /// <param name="e">イベントデータ</param>
    private void _viewModel_OnConnectedWithConverter(object? sender, ConnectionResultWithConverterEventArgs e)
    {
        if (_viewModel is not null)
        {
            // Detach first so a later converter connection does not run this selection again.
            _viewModel.OnConnectedWithConverter -= _viewModel_OnConnectedWithConverter;

            // On a failed result the selection is not recorded; the dialog is still closed below.
            if (e.IsResult)
            {
                ProcessSelectionAsync();
            }
        }

        _isSelecting = false;

        RequestRender();
    }

    /// <summary>
    /// 安全回路を確認メッセージを表示
    /// </summary>
    private async Task ShowWarningSafetyCircuitAsync()
    {
        // With no CON machine recorded (a Sel selection), the safety-circuit question is skipped
        // and the page moves on directly.
        if (CurrentSession?.UserOperateInformation.SelectingMachineInformation is null)
        {
            SetInitializeSelectingMachine();

            return;
        }

        LayoutService.MessageBox.MessageType = MessageType.Warning;
        LayoutService.MessageBox.ChildContent = builder =>
        {
            builder.OpenComponent<MessageContent>(0);
            builder.AddAttribute(1,
                                 nameof(MessageContent.Text),
                                 MobileDetector.IsMobile
                                     ? ResourceJapanese.MessageCheckSafetyCircuitMobile
                                     : ResourceJapanese.MessageCheckSafetyCircuit);
            builder.CloseComponent();
        };
        LayoutService.MessageBox.ButtonType = ButtonType.YesNo;
        LayoutService.MessageBox.FocusButton = TeachingSoftware.Pages._76_FunctionCommon.Button.Yes;
        LayoutService.MessageBox.OnClickButtonYes -= OnClickButtonYesWarningSafetyCircuit;
        LayoutService.MessageBox.OnClickButtonYes += OnClickButtonYesWarningSafetyCircuit;
        LayoutService.MessageBox.OnClickButtonNo -= OnClickButtonNoWarningSafetyCircuit;
        LayoutService.MessageBox.OnClickButtonNo += OnClickButtonNoWarningSafetyCircuit;
        LayoutService.MessageBox.ShowAsync();
    }

    /// <summary>
    /// 安全回路状態ありボタン：クリック時
    /// </summary>
    /// <param name="sender">送信者</param>
    /// <param name="e">イベントデータ</param>
    private void OnClickButtonYesWarningSafetyCircuit(object? sender, EventArgs e)
    {
        SetIsSafetyCircuit(true);
    }

    /// <summary>
    /// 安全回路状態なしボタン：クリック時
    /// </summary>
    /// <param name="sender">送信者</param>
    /// <param name="e">イベントデータ</param>
    private void OnClickButtonNoWarningSafetyCircuit(object? sender, EventArgs e)
    {
        SetIsSafetyCircuit(false);
    }

    /// <summary>
    /// 安全回路状態を設定
    /// </summary>
    /// <param name="isSafetyCircuit">状態</param>
    private void SetIsSafetyCircuit(bool isSafetyCircuit)
    {
        // Detach both handlers before hiding so the shared message box does not call back into
        // this page later.
        LayoutService.MessageBox.OnClickButtonYes -= OnClickButtonYesWarningSafetyCircuit;
        LayoutService.MessageBox.OnClickButtonNo -= OnClickButtonNoWarningSafetyCircuit;

        // Stored on the working copy only; it reaches the session when the mode setting is
        // confirmed.
        _userOperateInformation.IsSafetyCircuit = isSafetyCircuit;

        LayoutService.MessageBox.HideAsync();

        // CON selections go on to the mode setting dialog; Sel selections navigate at once.
        SetInitializeSelectingMachine();
    }

    /// <summary>
    /// 選択機種を初期化処理
    /// </summary>
    private async Task SetInitializeSelectingMachine()
    {
        if (CurrentSession?.UserOperateInformation.SelectingMachineInformation is not null)
        {
            // CON

            // 動作モード設定
            SetSelectingMachineCon();

            // Navigation for CON happens only from OnClickConfirmModeActionSetting, after the mode
            // is confirmed.
            if (_modeActionSetting is not null)
            {
                await _modeActionSetting.ShowAsync();
            }
        }
        else
        {
            // SEL

            SetSelectingMachineSel();

            NavigateNextPage();
        }
    }

    /// <summary>
    /// 選択機種をCONに初期化処理
    /// </summary>
    private void SetSelectingMachineCon()
    {
        _ipAddressSelecting = string.Empty;
        _addressSlaveSelecting = 0;

        if (_selectingMachine is not null)
        {
            ConnectionManager connectionManager = ConnectionManager.Instance;

            // The IP address and slave address are resolved from the connection manager by Id, not
            // taken from the grid row.
            _ipAddressSelecting = connectionManager.GetIpAddressController(_selectingMachine.Id);

            InformationSlaveMachine? informationSlaveMachine = ConnectionManager.Instance.GetInfoController(_selectingMachine.Id);

            if (informationSlaveMachine is not null)
            {
                // AddressSlave is parsed as hexadecimal, e.g. "1A" gives 26; a value above "FF"
                // overflows a byte and throws.
                _addressSlaveSelecting = Convert.ToByte(informationSlaveMachine.AddressSlave, 16);
            }
        }
    }

    /// <summary>
    /// 選択機種をSELに初期化処理
    /// </summary>
    private void SetSelectingMachineSel()
    {
        _ipAddressSelecting = _selectingMachine!.IpAddress;
        _addressSlaveSelecting = 0;
    }

    /// <summary>
    /// 動作モード設定確認OKボタンクリック
    /// </summary>
    private void OnClickConfirmModeActionSetting()
    {
        // The session keeps its previous selection until this point, because the copy is written
        // back only here.
        if (CurrentSession is not null
            && _modeActionSetting is not null)
        {
            // 動作モード設定転換
            _userOperateInformation.SettingManuMode = _modeActionSetting.SettingManuMode;

            // 認証セッションに選択機種情報を設定
            AuthenticationStateManager.SetSessionUserOperateInformation(CurrentSession.SessionId, _userOperateInformation);

            // コントローラ変化を処理
            SetStatusChangedController();
        }

        // 画面遷移
        NavigateNextPage();
    }

    /// <summary>
    /// 有効化ファンクションの有効化が必要か
    /// </summary>
    private void ConfirmNeedEnableFunction()
    {
        if (_viewModel is not null
            && _viewModel.IsNeedEnableFunction(_ipAddressSelecting, _addressSlaveSelecting))
        {
            ShowEnabledEnableFunction();
        }
    }

    /// <summary>
    /// 有効化確認を表示
    /// </summary>
    private async void ShowEnabledEnableFunction()
    {
        ContentMessageParameterCorrection content = new();
        // The two messages are joined with a newline into one dialog text.
        content.Text = string.Join(Environment.NewLine,
                                   ResourceJapanese.MessageInvalidationEnable,
                                   ResourceJapanese.MessageCommentInvalidationEnable);

        if (_viewModel is not null)
        {
            content.IdTargets = _viewModel.GetIdTargetsEnabledEnableFunction(_ipAddressSelecting, _addressSlaveSelecting);
        }
        
        LayoutService.MessageBox.MessageType = MessageType.Warning;
        LayoutService.MessageBox.ChildContent = builder =>
        {
            builder.OpenComponent<ContentMessageParameterCorrection>(0);
            builder.AddAttribute(1, nameof(ContentMessageParameterCorrection.Text), content.Text);
            builder.AddAttribute(2, nameof(ContentMessageParameterCorrection.IdTargets), content.IdTargets);
            builder.CloseComponent();
        };
        LayoutService.MessageBox.ButtonType = ButtonType.YesNo;
        LayoutService.MessageBox.FocusButton = TeachingSoftware.Pages._76_FunctionCommon.Button.Yes;
        LayoutService.MessageBox.OnClickButtonYes -= OnClickButtonYesEnabledEnableFunction;
        LayoutService.MessageBox.OnClickButtonYes += OnClickButtonYesEnabledEnableFunction;
        LayoutService.MessageBox.OnClickButtonNo -= OnClickButtonNoEnabledEnableFunction;
        LayoutService.MessageBox.OnClickButtonNo += OnClickButtonNoEnabledEnableFunction;
        await LayoutService.MessageBox.ShowAsync();
    }

    /// <summary>
    /// 有効化ファンクションありボタン：クリック時
    /// </summary>
    /// <param name="sender">送信者</param>
    /// <param name="e">イベント情報</param>
    private void OnClickButtonYesEnabledEnableFunction(object? sender, EventArgs e)
    {
        // Both answers here reuse the safety-circuit setter, so they record IsSafetyCircuit and
        // continue the selection flow.
        LayoutService.MessageBox.OnClickButtonYes -= OnClickButtonYesEnabledEnableFunction;
        LayoutService.MessageBox.OnClickButtonNo -= OnClickButtonNoEnabledEnableFunction;
        SetIsSafetyCircuit(true);
    }

    /// <summary>
    /// 有効化ファンクションなしボタン：クリック時
    /// </summary>
    /// <param name="sender">送信者</param>
    /// <param name="e">イベント情報</param>
    private void OnClickButtonNoEnabledEnableFunction(object? sender, EventArgs e)
    {
        LayoutService.MessageBox.OnClickButtonYes -= OnClickButtonYesEnabledEnableFunction;
        LayoutService.MessageBox.OnClickButtonNo -= OnClickButtonNoEnabledEnableFunction;
        SetIsSafetyCircuit(false);
    }

    /// <summary>
    /// 次の新規画面に遷移
    /// </summary>
    private void NavigateNextPage()
    {
        // ページパラメータ:遷移元ページが無いときホームに遷移する
        if (!PageIdSource.HasValue)
        {
            NavigateHomeForce();

            return;
        }

        PageSelectDisplayDataTransfer.Navigate(CurrentSession, (PageId)PageIdSource.Value);
    }

    /// <summary>
    /// 破棄
    /// </summary>
    public override void Dispose()
    {
        base.Dispose();
    }
}
