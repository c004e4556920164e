using Fluxor.Blazor.Web.Components;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.AlarmList;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Services._82_FunctionModeAction;
using TeachingSoftware.Services._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Layout.PageMenu;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;


namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon
{
    public partial class AlarmListPage:MonitorPageBase, IDisposable
    {
        [Inject] private InfoConnectionService InfoConnectionService { get; set; }
        private ConnectionManager _connectionManager = ConnectionManager.Instance;
        [Inject] private InfoModeActionService InfoModeActionService { get; set; }
        [Inject] private ControlTestOperationActuatorService ControlActuator { get; set; }
        [Inject] private AlarmInfoDataStore AlarmInfoDataStore { get; set; }
        [Inject] private AlarmListMenuController AlarmListMenuController { get; set; }
        [Inject] private InfoAlarmControlService InfoAlarmControlService { get; set; }
        [Inject] private ApplicationControlOfflineService ApplicationControlOffline { get; set; }
        private MessageBox _messageBoxRequiredUpdating;
        public IgbGrid AlarmListGrid;
        private List<AlarmListDisplayData> _alarmListDisplayDatas { get; set; } = new List<AlarmListDisplayData>();
        private Dictionary<int, List<AlarmListDisplayData>> _alarmListDatasForMobile { get; set; } = new Dictionary<int, List<AlarmListDisplayData>>();
        private AlarmListDisplayData _selectedAlarmListDisplayData = new AlarmListDisplayData();
        private bool _isGroupDisplay = true;
        private List<string> _fileInputAcceptTextList = new List<string>();
        private const string GRID_ID = "USER_PARAM_GRID";
        private string _ipAddressController = string.Empty;
        private ushort _idTarget;
        private string _saveTempFileName = string.Empty;
        private string _saveTempFilePath = string.Empty;
        public bool _isSelectFileFormatShown = false;
        private bool _isDisabledSaveFile = false;
        private string _isDisabledAlmlfFile = null!;
        private string _isDisabledCsvFile = null!;
        private string _isDisabledDriveRecorder = null!;
        private bool _isCheckedCsvFile = false;
        private bool _isCheckedAlmlfFile = false;
        private bool _isCheckedDriveRecorder = false;
        private bool _isVisibleDriveRecorder;
        private string _popupTitle = string.Empty;
        private string _popupMessage = string.Empty;
        private Button[] _popupButtons = new Button[0];
        private bool _isOffline = false;
        private readonly (double, double) _contextMenuSize = (200, 150);
        private byte _addressSlave;
        private readonly PageRoute _pageRoute = PageRouteProvider.GetPageRoute(PageId.CON_ALARM_LIST);
        private bool IsGraphHidden = true;
        private string _slaveNumber = string.Empty;
        private WorkingPopup _workingPopup = null!;
        private SelectFileFormat _SelectFileFormat;
        private Func<Button, Task>? _onPopupButtonClicked;
        private bool _popupVisible;
        private AlarmListContextMenu _contextMenu = null!;
        private bool _isDriveRecorderSupport = false;
        private bool _isConnect = false;
        private object _lockSave = new object();
        private CancellationTokenSource? _connectingCts;
        private readonly List<string> _accordionExpandedIndexes = new();
        private const string TEMP_DIR_NAME = "temp";
        private Dictionary<int, string> _infoSelectionPage = new Dictionary<int, string>();
        private int itemsPerPage = 50;
        #region 表示メッセージ
        private const string MSG_ALARMLIST_UPDATING = "アラームリストを更新中です。";
        private const string MSG_ALARMLIST_UPDATE_SUCCESSFUL = "アラームリストの更新が完了しました。";
        private const string MSG_ALARMLIST_UPDATE_FAILURE = "アラームリストの更新に失敗しました。";
        private const string MSG_ALARMLIST_CLEARING = "アラームリストをクリアー中です。";
        private const string MSG_ALARMLIST_CLEAR_SUCCESSFUL = "アラームリストのクリアーが完了しました。";
        private const string MSG_ALARMLIST_CLEAR_FAILURE = "アラームリストのクリアーに失敗しました。";
        internal const string MSG_ALARM_RESETTING = "アラームをリセット中です。";
        internal const string MSG_ALARM_RESET_SUCCESSFUL = "アラームのリセットが完了しました。";
        internal const string MSG_ALARM_RESET_FAILURE = "アラームリストのクリアーに失敗しました。";
        private const string MSG_ALARMLIST_SAVING = "アラームリストを保存中です。";
        private const string MSG_ALARMLIST_SAVE_SUCCESSFUL = "アラームリストの保存が完了しました。";
        private const string MSG_ALARMLIST_SAVE_ABORT = "アラームリストの保存を中断しました。";
        private const string MSG_ALARMLIST_SAVE_FAILURE = "アラームリストの保存に失敗しました。";
        private const string MSG_ARALMLIST_SAVE_CONFIRM = "アラームリストを保存しますか？";
        private const string MSG_ARALMLIST_DETAIL_CLICKED = "アラームリストが選択されていません。";
        private const string MSG_ARALMLIST_CLEAR_CLICKED = "コントローラーアラームリストをクリアーします。よろしいですか？";
        #endregion
        private const string CONST_DISABLED = "disabled";

        protected override PageId PageId => PageId.CON_ALARM_LIST;
        int _alarmListDisplayDataCount { get; set; } = 0;

        [Parameter]
        public string IpAddress { get; set; }

        [Parameter]
        public string SlaveAddress { get; set; }

        private string PageTitle => _pageRoute.Name;
        /// <summary>
        /// 現在ページ番号
        /// </summary>
        private int CurrentPage { get; set; } = 1;
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();

            if (!string.IsNullOrEmpty(IpAddress))
            {
                _ipAddressController = IpAddress;
            }

            if (!string.IsNullOrEmpty(SlaveAddress))
            {
                // SlaveAddress is parsed as hexadecimal, so "1F" gives 31. Text that is not hex,
                // or is above "FF", makes Convert.ToByte throw.
                _addressSlave = Convert.ToByte(SlaveAddress, 16);
            }

            // This is only the starting value. When the controller is in use by this session,
            // IsConnecting keeps it updated about once a second.
            _isConnect = InfoConnectionService.ConnectionManager.GetInfoConnectedActuator().Count > 0;

            _isSelectFileFormatShown = false;

            // An offline target takes precedence over the route parameters. In that case no
            // connection watcher is started and IdTargets is left unchanged.
            _connectingCts?.Cancel();
            if (ApplicationControlOffline.IdTargetOffline != null)
            {
                _idTarget = ApplicationControlOffline.IdTargetOffline.Value;
                _isOffline = true;
            }
            else
            {
                // コントローラーを使用して制御中か？
                if (_connectionManager.CheckIsUsedControllerByMyself(_ipAddressController,_addressSlave) == true)
                {
                    //ターゲットID取得
                    _idTarget = _connectionManager.GetIdTargetFunc(_ipAddressController, _addressSlave);
                    _isOffline = false;

                    // コントローラーと接続中か監視
                    _connectingCts = new CancellationTokenSource();
                    CancellationToken token = _connectingCts.Token;
                    _ = Task.Run(() => IsConnecting(_ipAddressController, _addressSlave, _idTarget, token));
                    // The monitor base is left watching exactly one target, the controller this
                    // page shows.
                    IdTargets.Clear();
                    IdTargets.Add(_idTarget);
                }
            }

            if (!string.IsNullOrEmpty(SlaveAddress))
            {
                InformationSlaveMachine informationSlaveMachine = _connectionManager.GetInfoController(_idTarget);
                if (informationSlaveMachine != null)
                {
                    _slaveNumber = ApplicationControlGui.GetNumberController(SlaveAddress, ApplicationControlGui.GetTypeSlaveMachine(SlaveAddress));
                }

                InfoPage.Name += string.Format(ResourceNotLanguage.FormatNumberOrSystemNameSlaveMachine, _slaveNumber);
            }

            // The list is reloaded from the service on every parameter set, not only on first
            // load.
            _alarmListDisplayDatas!.Clear();
            _alarmListDisplayDatas!.AddRange(InfoAlarmControlService.GetAlarmListDisplayDatas(_idTarget));
            _isGroupDisplay = InfoAlarmControlService.GetGroupCodeNameDisp(_idTarget);
            // On mobile the total count is taken from the full list before paging.
            // OnPageChanged(1) then swaps _alarmListDisplayDatas for the first page slice. From
            // here on the field holds only the current page.
            if (MobileDetector.IsMobile)
            {
                _alarmListDisplayDataCount = _alarmListDisplayDatas.Count;
                AlarmListMenuController.TotalItems = _alarmListDisplayDataCount;
                await AlarmListMenuController.SetMenuAsync();
                SetDisplayData();
                OnPageChanged(1);
            }
            else
            {
                // On desktop the first row is preselected, which mirrors the grid row selected in
                // OnAfterRenderAsync.
                if (_alarmListDisplayDatas != null && _alarmListDisplayDatas.Count > 0)
                {
                    _selectedAlarmListDisplayData = _alarmListDisplayDatas.First();
                }
            }

            // Drive recorder support is only asked while connected. Once IsGraphHidden is cleared,
            // nothing here sets it back to true.
            if (_isConnect)
            {
                _isDriveRecorderSupport = InfoAlarmControlService.CheckDriveRecorderSupportStatus(_idTarget);
                if (_isDriveRecorderSupport)
                {
                    IsGraphHidden = false;
                }
            }
        }

        /// <summary>
        ///     コントローラーが接続かを判定する
        /// </summary>
		/// <remarks>要求元な_ipAddressController、　slaveAddress、_idTarget</remarks>
        private async void IsConnecting(string controllerIpAddress, byte slaveAddress, ushort idTarget, CancellationToken token)
        {
            // The flag only says whether the controller is still listed by ConnectionManager. Any
            // exception from the lookup counts as disconnected.
            while (!token.IsCancellationRequested)
            {
                await Task.Delay(TimeSpan.FromSeconds(1));
                try
                {
                    InformationSlaveMachine infoMachine = ConnectionManager.Instance.GetInfoController(idTarget);
                    //コントローラー検索可否の結果を反映
                    if (infoMachine == null)
                    {
                        //一覧にない場合は未検知
                        this._isConnect = false;
                    }
                    else
                    {
                        this._isConnect = true;
                    }
                }
                catch
                {
                    this._isConnect = false;
                }
            }
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            if (firstRender)
            {
                // Loads the JS module used by the grid. This runs once, on first render, after the
                // @ref components exist.
                await JS.InvokeAsync<IJSObjectReference>("import", "./js/userParameterGridController.js");
                // Each handler is removed before it is added, so a repeated first render cannot
                // attach it twice.
                _workingPopup.OnOkButtonPushed -= OnWorkingPopupOkButtonClicked;
                _workingPopup.OnOkButtonPushed += OnWorkingPopupOkButtonClicked;
                _workingPopup.OnCancelButtonPushed -= OnWorkingPopupCancelButtonClicked;
                _workingPopup.OnCancelButtonPushed += OnWorkingPopupCancelButtonClicked;
                _contextMenu.OnDetailClickedEvent -= ContextMenuOnDetailClicked;
                _contextMenu.OnDetailClickedEvent += ContextMenuOnDetailClicked;
                _contextMenu.OnGraphClickedEvent -= ContextMenuOnGraphClicked;
                _contextMenu.OnGraphClickedEvent += ContextMenuOnGraphClicked;

                if (MobileDetector.IsMobile)
                {
                    // Only mobile routes the layout's page menu buttons to this page. On desktop
                    // the buttons in the markup are used instead.
                    LayoutService.PageMenuController = AlarmListMenuController;
                    AlarmListMenuController.OnSaveButtonClickedEvent -= OnSaveButtonClicked;
                    AlarmListMenuController.OnSaveButtonClickedEvent += OnSaveButtonClicked;
                    AlarmListMenuController.OnUpdateButtonClickedEvent -= OnUpdateButtonClicked;
                    AlarmListMenuController.OnUpdateButtonClickedEvent += OnUpdateButtonClicked;
                    AlarmListMenuController.OnClearButtonClickedEvent -= OnClearButtonClicked;
                    AlarmListMenuController.OnClearButtonClickedEvent += OnClearButtonClicked;
                }
                InfoAlarmControlService.ReceivedResultClearAlarmAsyncProcess -= ReceivedResultClearAlarm;
                InfoAlarmControlService.ReceivedResultClearAlarmAsyncProcess += ReceivedResultClearAlarm;
                InfoAlarmControlService.ReceivedResultClearResetAlarmAsyncProcess -= ReceivedResultClearResetAlarm;
                InfoAlarmControlService.ReceivedResultClearResetAlarmAsyncProcess += ReceivedResultClearResetAlarm;
                InfoAlarmControlService.ReceivedInfoAlarmListGetResultAsyncProcess -= InfoAlarmControlService_ReceivedInfoAlarmListGetResultAsyncProcess;
                InfoAlarmControlService.ReceivedInfoAlarmListGetResultAsyncProcess += InfoAlarmControlService_ReceivedInfoAlarmListGetResultAsyncProcess;
                InfoAlarmControlService.ReceivedInfoAlarmListSaveResultAsyncProcess -= ReceivedInfoAlarmListSaveResult;
                InfoAlarmControlService.ReceivedInfoAlarmListSaveResultAsyncProcess += ReceivedInfoAlarmListSaveResult;
                //モバイル以外は一行目を選択状態にする
                if (!MobileDetector.IsMobile)
                {
                    // "1" is a SeqId primary key value, not a row index. This selects the row
                    // whose SeqId is 1.
                    await AlarmListGrid?.EnsureReady();
                    await AlarmListGrid.SelectRowsAsync(new[] { "1" }, true);
                }
            }
        }

        /// <summary>
        /// This mirrors every subscription made in OnAfterRenderAsync, so the services stop calling
        /// into the disposed page.
        /// </summary>
        public override void Dispose()
        {
            _connectingCts?.Cancel();
            _workingPopup.OnOkButtonPushed -= OnWorkingPopupOkButtonClicked;
            _workingPopup.OnCancelButtonPushed -= OnWorkingPopupCancelButtonClicked;
            _contextMenu.OnDetailClickedEvent -= ContextMenuOnDetailClicked;
            _contextMenu.OnGraphClickedEvent -= ContextMenuOnGraphClicked;
            InfoAlarmControlService.ReceivedInfoAlarmListSaveResultAsyncProcess -= ReceivedInfoAlarmListSaveResult;
            InfoAlarmControlService.ReceivedResultClearAlarmAsyncProcess -= ReceivedResultClearAlarm;
            InfoAlarmControlService.ReceivedResultClearResetAlarmAsyncProcess -= ReceivedResultClearResetAlarm;
            InfoAlarmControlService.ReceivedInfoAlarmListGetResultAsyncProcess -= InfoAlarmControlService_ReceivedInfoAlarmListGetResultAsyncProcess;
            if (MobileDetector.IsMobile)
            {
                AlarmListMenuController.OnSaveButtonClickedEvent -= OnSaveButtonClicked;
                AlarmListMenuController.OnUpdateButtonClickedEvent -= OnUpdateButtonClicked;
                AlarmListMenuController.OnClearButtonClickedEvent -= OnClearButtonClicked;
            }
            base.Dispose();
        }

        private void SetDisplayData()
        {
            // Splits the full list into pages of itemsPerPage, keyed from 1 so keys match
            // CurrentPage. For example, 120 rows give page 1 with indexes 0–49, page 2 with 50–99
            // and page 3 with 100–119.
            _alarmListDatasForMobile = new Dictionary<int, List<AlarmListDisplayData>>();
            _infoSelectionPage = new Dictionary<int, string>();

            // An empty list still gets page 1, mapped to the empty list, so OnPageChanged(1)
            // always finds a key.
            if (_alarmListDisplayDatas == null || _alarmListDisplayDatas.Count < 1)
            {
                //アラームリストがない場合
                _infoSelectionPage.Add(1, ResourceJapanese.RowFirstTitleAlarmList + " ～ " + ResourceJapanese.RowFirstTitleAlarmList);
                _alarmListDatasForMobile.Add(1, _alarmListDisplayDatas);
                return;
            }

            //アラームリストがある場合
            var alarmListDatasForMobileLists = _alarmListDisplayDatas
            .Select((v, i) => new { v, i })
            .GroupBy(x => x.i / itemsPerPage)
            .Select(g => g.Select(x => x.v))
            .ToList();

            int alarmListDatasForMobileLists_count = 1;
            foreach (var alarmListDatasForMobileItems in alarmListDatasForMobileLists)
            {
                // The page selector label is "first DetectionOrderNum ～ last DetectionOrderNum" of
                // that page, for example "1 ～ 50".
                _infoSelectionPage.Add(alarmListDatasForMobileLists_count, alarmListDatasForMobileItems.First().DetectionOrderNum + " ～ " + alarmListDatasForMobileItems.Last().DetectionOrderNum);
                _alarmListDatasForMobile.Add(alarmListDatasForMobileLists_count, new List<AlarmListDisplayData>(alarmListDatasForMobileItems));
                ++alarmListDatasForMobileLists_count;
            }

        }

        private async Task OnClickSaveButton()
        {
            // First() needs a non-empty list. The desktop Save button is disabled when there are
            // no rows. When the controller is used by this session and the service reports the
            // list needs updating, the user is asked to update instead of saving.
            if (_connectionManager.CheckIsUsedControllerByMyself(_idTarget) == true
                && InfoAlarmControlService.CheckAlarmStatusDataTimeNeed(_idTarget, _alarmListDisplayDatas.First().OccurredDateTime) == true)
            {
                // 更新必要確認メッセージ表示
                _messageBoxRequiredUpdating.OnClickButtonOk += ClickButtonOkRequiredUpdating;
                _messageBoxRequiredUpdating.OnClickButtonCancel += ClickButtonCancelRequiredUpdating;
                await _messageBoxRequiredUpdating.ShowAsync();
            }
            else
            {
                bool isDriveRecorder = false;
                bool isGraph = false;
                #region グラフ・ドライブレコーダー対応確認
                // A row with a non-empty GraphFilePath means graph data exists. The drive recorder
                // format depends on this.
                foreach (AlarmListDisplayData alarmListDisplayData in _alarmListDisplayDatas)
                {
                    if (!(alarmListDisplayData.GraphFilePath == null || alarmListDisplayData.GraphFilePath == string.Empty))
                    {
                        isGraph = true;
                    }
                }
                #endregion
                // Online, CSV and alarm file are always selectable. The drive recorder option
                // needs both controller support and at least one graph row.
                if (!_isOffline)
                {
                    isDriveRecorder = InfoAlarmControlService.CheckDriveRecorderSupportStatus(_idTarget);
                    if (isDriveRecorder)
                    {
                        _isDisabledDriveRecorder = null;
                        _isVisibleDriveRecorder = true;
                    }
                    else
                    {
                        _isDisabledDriveRecorder = CONST_DISABLED;
                        _isVisibleDriveRecorder = false;
                    }

                    _isDisabledCsvFile = null;
                    _isDisabledAlmlfFile = null;
                    _isCheckedCsvFile = false;
                    _isCheckedAlmlfFile = false;
                    _isDisabledSaveFile = false;
                    if (!isGraph)
                    {
                        _isDisabledDriveRecorder = CONST_DISABLED;
                    }

                    _isSelectFileFormatShown = true;
                }
                else if (isGraph)
                {
                    _isDisabledCsvFile = CONST_DISABLED;
                    _isDisabledAlmlfFile = CONST_DISABLED;
                    _isCheckedCsvFile = true;
                    _isCheckedAlmlfFile = false;
                    _isDisabledSaveFile = true;
                    _isSelectFileFormatShown = true;
                    _isVisibleDriveRecorder = true;
                    _isDisabledDriveRecorder = null;
                }
                else
                {
                    // Offline without graph data there is no choice to make, so CSV is saved
                    // directly and the format dialog is skipped.
                    SelectFilefomatSaveClicked(true, false, false);
                }

                RequestRender();
            }
        }

        /// <summary>
        /// メッセージボックスで「Ok」ボタンがクリックされた場合のイベント処理
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void ClickButtonOkRequiredUpdating(object sender, EventArgs e)
        {
            HideMessageRequiredUpdating();
            OnClickUpdateButton();
        }

        /// <summary>
        /// メッセージボックスで「Cancel」ボタンがクリックされた場合のイベント処理
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void ClickButtonCancelRequiredUpdating(object sender, EventArgs e)
        {
            HideMessageRequiredUpdating();
        }

        /// <summary>
        /// 更新必要確認メッセージを非表示にする
        /// </summary>
        private async Task HideMessageRequiredUpdating()
        {
            _messageBoxRequiredUpdating.OnClickButtonOk -= ClickButtonOkRequiredUpdating;
            _messageBoxRequiredUpdating.OnClickButtonCancel -= ClickButtonCancelRequiredUpdating;
            await _messageBoxRequiredUpdating.HideAsync();
        }

        private async Task OnSupportedGraphButtonClicked()
        {
            await JS.InvokeVoidAsync("alert", "本機能は未実装です。");
        }

        /// <summary>
        /// The extensions are collected first and one file is saved per extension. When CSV is
        /// chosen together with drive recorder, a zip archive is produced instead of a CSV file.
        /// </summary>
        private async void SelectFilefomatSaveClicked(bool isCsvFile, bool isAlmlfFile, bool isDriveRecoderFile)
        {
            _isSelectFileFormatShown = false;
            RequestRender();
            _fileInputAcceptTextList.Clear();
            if (isCsvFile)
            {
                if (isDriveRecoderFile)
                {
                    _fileInputAcceptTextList.Add(ResourceNotLanguage.ExtensionZip);
                }
                else
                {
                    _fileInputAcceptTextList.Add(ResourceNotLanguage.ExtensionCsv);
                }
            }

            if (isAlmlfFile)
            {
                _fileInputAcceptTextList.Add(ResourceNotLanguage.ExtensionAlmlf);
            }
            // Choosing drive recorder without CSV or the alarm file adds no extension and ends
            // here without saving.
            if (isCsvFile || isAlmlfFile)
            {
                // The popup callback completes this task, which turns the button click into an
                // awaitable answer.
                var userSelecting = new TaskCompletionSource<Button>();
                ShowPopupMenu(
                    ResourceJapanese.Confirmation,
                    MSG_ARALMLIST_SAVE_CONFIRM,
                    async button =>
                    {
                        userSelecting.SetResult(button);
                        await Task.CompletedTask;
                    },
                    Button.No, Button.Yes
                    );
                switch (await userSelecting.Task)
                {
                    case Button.No:
                        return;
                    case Button.Yes:
                        _workingPopup?.SetCancelButtonVisible(true);
                        _workingPopup?.ShowPopup(MSG_ALARMLIST_SAVING);
                        foreach (var fileInputAcceptText in _fileInputAcceptTextList)
                        {
                            // The name is the page name, an underscore resource, a timestamp and
                            // the extension. The file is written under the application base
                            // directory.
                            string fileName = InfoPage.Name + ResourceNotLanguage.Underbar + DateTime.Now.ToString(ResourceNotLanguage.FormatTimestamp) + fileInputAcceptText;
                            string savePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
                            bool isCompleteSaveAlarmLIstFile = false;
                            // The drive recorder file finishes later. Its name is remembered so
                            // ReceivedInfoAlarmListSaveResult can start the download once the
                            // controller reports completion.
                            if (isDriveRecoderFile)
                            {
                                _saveTempFileName = fileName;
                                _saveTempFilePath = savePath;
                                isCompleteSaveAlarmLIstFile = InfoAlarmControlService.SaveAlarmListFileDriveRecorder(_idTarget, _saveTempFilePath) != null;
                            }
                            else
                            {
                                isCompleteSaveAlarmLIstFile = InfoAlarmControlService.SaveAlarmListFileDriveRecorderNone(_idTarget, savePath) != null;
                            }
                            // A null return from the service counts as failure. The loop stops at
                            // the first failure, so later formats are not saved.
                            if (!isCompleteSaveAlarmLIstFile)
                            {
                                _workingPopup?.SetCancelButtonVisible(false);
                                _workingPopup?.SetStatus(false, false, MSG_ALARMLIST_SAVE_FAILURE);
                                return;
                            }
                            else
                            {
                                // Other formats are complete on return and are downloaded at once.
                                if (isCompleteSaveAlarmLIstFile && !isDriveRecoderFile)
                                {
                                    await SaveFileDownLoad(fileName);
                                }
                            }
                        }
                        break;
                }
            }
        }

        private async void SelectFilefomatCancelClicked()
        {
            _isSelectFileFormatShown = false;
            RequestRender();
        }

        /// <summary>
        /// 詳細クリック
        /// </summary>
        private async void OnClickDetailButton()
        {
            string jumptoken = string.Empty;
            string almCode = string.Empty;
            // With no selection, the code falls through with an empty alarm code. A selected row
            // without an AlarmCode only shows a notice.
            if (_selectedAlarmListDisplayData != null)
            {
                if (_selectedAlarmListDisplayData.AlarmCode != null)
                {
                    almCode = _selectedAlarmListDisplayData.AlarmCode;
                }
                else
                {
                    var userSelecting = new TaskCompletionSource<Button>();
                    ShowPopupMenu(ResourceJapanese.Confirmation, MSG_ARALMLIST_DETAIL_CLICKED, async button =>
                    {
                        userSelecting.SetResult(button);
                        await Task.CompletedTask;
                    },Button.Ok
                    );
                    var action = await userSelecting.Task;
                    switch (action)
                    {
                        case Button.Ok:
                            return;
                    }
                }
            }
            // データキャッシュ
            AlarmInformationCallano data = InfoAlarmControlService.GetAlarmInformation(_idTarget, _selectedAlarmListDisplayData);
            AlarmDataTable alarmDataTable = InfoAlarmControlService.GetAlarmDataTable(_idTarget);
            bool isDisplayAlarmResetButton = false;
            // Offline there is no controller to reset, so the detail page never gets the reset
            // button.
            if (!_isOffline)
            {
                isDisplayAlarmResetButton = SetIsDisplayAlarmResetButton(data);
            }
            // The detail data goes into AlarmInfoDataStore and only a token travels in the URL.
            // OnAlarmResetButtonClicked is passed along so the new tab can reset through this
            // page.
            jumptoken = "?token=" + AlarmInfoDataStore.AddAlarmInfoData
                (almCode, alarmDataTable, data, string.Empty, _idTarget.ToString(), isDisplayAlarmResetButton, MobileDetector.IsMobile
                , InfoAlarmControlService.GetControllerDataSetting(_idTarget, _ipAddressController, _addressSlave), _isOffline, _addressSlave.ToString()
                , OnAlarmResetButtonClicked);
            // window.open with "_blank" shows the detail page in a new tab, leaving this list
            // open.
            await JS.InvokeVoidAsync("open", "/" + PageRouteProvider.GetPageRoute(PageId.CON_ALARM_INFO).Route + jumptoken, "_blank");
            await Task.CompletedTask;
        }

        /// <summary>
        /// アラームリセットボタンを表示するか判定
        /// </summary>
        private bool SetIsDisplayAlarmResetButton(AlarmInformationCallano alarmInformation)
        {
            bool retBool = false;
            // アラーム発生中で、アラームがリセット可能(Background以外クリアー可能)の場合のみアラームリセットボタン表示
            if (alarmInformation != null && alarmInformation.IsOccurringAlarm == true && _idTarget != 0)
            {
                retBool = InfoAlarmControlService.JudgeAlarmReset(_idTarget, alarmInformation.AlarmCode);
            }
            return retBool;
        }

        private void OnAlarmResetButtonClicked()
        {
            _workingPopup?.ShowPopup(MSG_ALARM_RESETTING);
            // Only a failure to send is handled here. The outcome arrives later through
            // ReceivedResultClearResetAlarm.
            bool callResult = InfoAlarmControlService.ClearResetAlarm(_idTarget);
            if (callResult == false)
            {
                _workingPopup?.SetStatus(false, false, MSG_ALARMLIST_CLEAR_FAILURE);
            }
        }

        private void OnClickUpdateButton()
        {
            _workingPopup?.ShowPopup(MSG_ALARMLIST_UPDATING);
            // A null return means the request was not sent. A successful reply arrives later in
            // the list-get result handler, which closes the working popup.
            bool callResult = InfoAlarmControlService.GetAlarmDataController(_idTarget) != null ? true : false;
            if (callResult == false)
            {
                _workingPopup?.SetStatus(false, false, MSG_ALARMLIST_UPDATE_FAILURE);
            }
        }

        private async void OnClickClearButton()
        {
            var userSelecting = new TaskCompletionSource<Button>();
            ShowPopupMenu(
                ResourceJapanese.Confirmation,
                MSG_ARALMLIST_CLEAR_CLICKED,
                async button =>
                {
                    userSelecting.SetResult(button);
                    await Task.CompletedTask;
                },
                Button.No, Button.Yes
                );
            // Any answer other than No continues with the clear.
            switch (await userSelecting.Task)
            {
                case Button.No:
                    return;
            }
            _workingPopup?.ShowPopup(MSG_ALARMLIST_CLEARING);
            // The clear outcome arrives later through ReceivedResultClearAlarm.
            bool callResult = InfoAlarmControlService.ClearAlarm(_idTarget);
            if (callResult == false)
            {
                _workingPopup?.SetStatus(false, false, MSG_ALARMLIST_CLEAR_FAILURE);
            }
        }

        /// <summary>
        /// グリッドのダブルクリックを発火
        /// </summary>
        /// <param name="args"></param>
        private async Task DoubleClickEvent(IgbGridCellEventArgs args)
        {
            _contextMenu.closeContextMenu();
            await InvokeAsync(OnClickDetailButton);
        }

        /// <summary>
        /// グリッドのアクティブノードが変更された場合の処理
        /// </summary>
        /// <param name="e"></param>
        private async Task OnActiveNodeChangeAsync(IgbActiveNodeChangeEventArgs e)
        {
            var detail = e.Detail;
            double row = detail.Row;

            // A row of -1 means no active row, which leaves the current selection as it was.
            if (row == -1)
            {
                return;
            }

            // The row index is a position in the current _alarmListDisplayDatas, which is the list
            // bound to the grid.
            _selectedAlarmListDisplayData = _alarmListDisplayDatas![(int)row];
            RequestRender();
        }

        /// <summary>
        /// ページ変更
        /// </summary>
        /// <param name="pageNum"></param>
        private async void OnPageChanged(int pageNum)
        {
            CurrentPage = pageNum;
            // This guard protects the page lookup when SetDisplayData has not run yet. pageNum
            // must be a key that SetDisplayData created.
            if (_alarmListDatasForMobile.Count > 0)
            {
                _alarmListDisplayDatas = new List<AlarmListDisplayData>(_alarmListDatasForMobile[pageNum]);
            }
            RequestRender();
        }

        private void OnSaveButtonClicked()
        {
            OnClickSaveButton();
        }

        private void OnUpdateButtonClicked()
        {
            OnClickUpdateButton();
        }

        private async void OnClearButtonClicked()
        {
            await InvokeAsync(OnClickClearButton);
        }

        private async void ContextMenuOnDetailClicked(string alarmCode)
        {
            _contextMenu.closeContextMenu();
            await InvokeAsync(OnClickDetailButton);
        }

        private async void ContextMenuOnGraphClicked()
        {
            _contextMenu.closeContextMenu();
            await InvokeAsync(OnSupportedGraphButtonClicked);
        }

        private void ReceivedResultClearAlarm(object sender, ReceivedResultClearAlarmEventArgs e)
        {
            string resultMessage = MSG_ALARMLIST_CLEAR_FAILURE;
            if (e.Result == true)
            {
                resultMessage = MSG_ALARMLIST_CLEAR_SUCCESSFUL;
                // After a successful clear the list is emptied and requested again, so the display
                // follows what the controller now holds.
                _alarmListDisplayDatas!.Clear();
                OnClickUpdateButton();
            }
            _workingPopup?.SetStatus(false, e.Result, resultMessage);
        }

        private void ReceivedResultClearResetAlarm(object sender, ReceivedResultClearAlarmEventArgs e)
        {
            string resultMessage = MSG_ALARMLIST_CLEAR_FAILURE;
            if (e.Result == true)
            {
                resultMessage = MSG_ALARM_RESET_SUCCESSFUL;
                // A successful reset reloads the list because the alarm's state may have changed.
                OnClickUpdateButton();
            }
            _workingPopup?.SetStatus(false, e.Result, resultMessage);
        }

        private void OnWorkingPopupOkButtonClicked()
        {
            _workingPopup?.HidePopup();
        }

        private void OnWorkingPopupCancelButtonClicked()
        {
            bool isResult;
            // The popup is hidden whether or not the abort succeeded.
            isResult = InfoAlarmControlService.SaveAlarmListFileAbort(_idTarget);
            if (isResult)
            {
                _workingPopup.SetCancelButtonVisible(false);
                _workingPopup?.SetStatus(false, true, MSG_ALARMLIST_SAVE_ABORT);
            }
            _workingPopup?.HidePopup();
        }

        private void InfoAlarmControlService_ReceivedInfoAlarmListGetResultAsyncProcess(object sender, ReceivedInfoAlarmListGetResultEventArgs e)
        {
            // Results for other targets are ignored, since the service may serve several pages.
            if (_idTarget == e.IdTarget)
            {
                string resultMessage = MSG_ALARMLIST_UPDATE_FAILURE;
                _alarmListDisplayDatas!.Clear();
                _alarmListDisplayDatas = new List<AlarmListDisplayData>(InfoAlarmControlService.GetAlarmListDisplayDatas(_idTarget));
                _isGroupDisplay = InfoAlarmControlService.GetGroupCodeNameDisp(_idTarget);
                if (MobileDetector.IsMobile)
                {
                    _alarmListDisplayDataCount = _alarmListDisplayDatas.Count;
                    AlarmListMenuController.TotalItems = _alarmListDisplayDataCount;
                    // Unlike OnParametersSetAsync, this call is not awaited, so the menu may
                    // update after paging is rebuilt.
                    AlarmListMenuController.SetMenuAsync();
                    SetDisplayData();
                    OnPageChanged(1);
                }
                else
                {
                    if (_alarmListDisplayDatas != null && _alarmListDisplayDatas.Count > 0)
                    {
                        _selectedAlarmListDisplayData = _alarmListDisplayDatas.First();
                    }
                }
                // The drive recorder check repeats here because a reload may follow a reconnect.
                if (_isConnect)
                {
                    _isDriveRecorderSupport = InfoAlarmControlService.CheckDriveRecorderSupportStatus(_idTarget);
                    if (_isDriveRecorderSupport)
                    {
                        IsGraphHidden = false;
                    }
                }
                RequestRender();
                resultMessage = MSG_ALARMLIST_UPDATE_SUCCESSFUL;
                _workingPopup?.SetStatus(false, true, resultMessage);
            }
        }

        /// <summary>
        /// 右クリック処理
        /// </summary>
        /// <param name="e"></param>
        private async Task OnRightClickAsync(MouseEventArgs e)
        {
            int clickPosX = (int)e.ClientX;
            int clickPosY = (int)e.ClientY;
            int menuSizeX = (int)_contextMenuSize.Item1;
            int menuSizeY = (int)_contextMenuSize.Item2;
            var (posX, posY) = CalculateContextMenuPosition(clickPosX, clickPosY, ScreenSizeMonitor.ScreenWidth, ScreenSizeMonitor.ScreenHeight, menuSizeX, menuSizeY, 8);
            OpenContextMenu(posX, posY);
			await Task.CompletedTask;
        }

        /// <summary>
        /// 左クリック処理
        /// </summary>
        /// <param name="args"></param>
        private async Task OnClickAsync(MouseEventArgs args)
        {
            if (_contextMenu.IsVisible)
            {
                _contextMenu.closeContextMenu();
            }
            await Task.CompletedTask;
        }

        /// <summary>
        /// オフラインアラームリストファイル保存結果
        /// </summary>
        private async void ReceivedInfoAlarmListSaveResult(object sendeer, ReceivedInfoAlarmListSaveResultEventArgs e)
        {
            InformationMessageNormal receviveMessage = e.InformationMessage;
            // ファイルダウンロード成功
            if (receviveMessage.Message[0] == ResourceApplicationControl.ResponseSeted &&
                receviveMessage.Message[1] == ResourceApplicationControl.ResponseAlarm &&
                receviveMessage.Message[2] == ResourceApplicationControl.ResponseData)
            {
                await SaveFileDownLoad(_saveTempFileName!);
            }
        }

        /// <summary>
        ///　三点リーダー押下時の処理
        /// </summary>
        private async Task OnThreePointReaderClickAsync(MouseEventArgs e, AlarmListDisplayData displayData)
        {
            // The three-dot label toggles the menu: a second tap only closes it.
            if (_contextMenu.IsVisible)
            {
                _contextMenu.closeContextMenu();
                return;
            }
            _selectedAlarmListDisplayData = displayData;
            int clickPosX = (int)e.ClientX;
            int clickPosY = (int)e.ClientY;
            int menuSizeX = (int)_contextMenuSize.Item1;
            int menuSizeY = (int)_contextMenuSize.Item2;
            var (posX, posY) = CalculateContextMenuPosition(clickPosX, clickPosY, ScreenSizeMonitor.ScreenWidth, ScreenSizeMonitor.ScreenHeight, menuSizeX, menuSizeY, 8);
            OpenContextMenu(posX, posY);
            await Task.CompletedTask;
        }

        /// <summary>
        /// カード押下時の処理
        /// </summary>
        private async Task OnItemAreaClickAsync(MouseEventArgs e, AlarmListDisplayData displayData)
        {
            _selectedAlarmListDisplayData = displayData;
            await Task.CompletedTask;
        }

        /// <summary>
        /// コンテキストメニューのポジションを計算
        /// </summary>
        /// <param name="posX">クリックされたX座標</param>
        /// <param name="posY">クリックされたY座標</param>
        /// <param name="screenSizeX">画面の右端X座標</param>
        /// <param name="screenSizeY">画面の下端Y座標</param>
        /// <param name="menuSizeX">コンテキストメニューのX方向サイズ</param>
        /// <param name="menuSizeY">コンテキストメニューのY方向サイズ</param>
        /// <param name="margin">画面端からの余白（ピクセル単位）</param>
        private (int, int) CalculateContextMenuPosition(int posX, int posY, int screenSizeX, int screenSizeY, int menuSizeX, int menuSizeY, int margin)
        {
            // The menu is kept inside the screen on the right and bottom edges only. For example,
            // a 1280×720 screen with a 200×150 menu and margin 8 gives a maximum of (1072, 562),
            // so a click at (1200, 700) opens at (1072, 562). Positions are not clamped at zero.
            int maxX = screenSizeX - menuSizeX - margin;
            int maxY = screenSizeY - menuSizeY - margin;

            // X方向の調整
            int adjustedX = Math.Min(posX, maxX);

            // Y方向の調整
            int adjustedY = Math.Min(posY, maxY);

            return (adjustedX, adjustedY);
        }

        /// <summary>
        /// メニューの表示
        /// </summary>
        private void OpenContextMenu(double displayX, double displayY)
        {
            string alarmCode = string.Empty;
            bool isSupportedGraph = false;
            if (_selectedAlarmListDisplayData != null)
            {
                alarmCode = _selectedAlarmListDisplayData.AlarmCode;
                isSupportedGraph = _selectedAlarmListDisplayData.IsSupportedGraph;
            }
            _contextMenu.OpenContextMenu((int)displayX, (int)displayY, alarmCode, isSupportedGraph, _isDriveRecorderSupport);
        }

        /// <summary>
        /// ファイルダウンロード
        /// </summary>
        private async Task SaveFileDownLoad(string fileName)
        {
            // The lock makes downloads run one at a time. The short delay comes before the lock is
            // taken.
            await Task.Delay(100);
            lock (_lockSave)
            {
                try
                {
                    DownloadService.ExecuteDownload(fileName, "AlarmList");
                    _workingPopup?.SetCancelButtonVisible(false);
                    _workingPopup?.SetStatus(false, true, MSG_ALARMLIST_SAVE_SUCCESSFUL);
                }
                catch
                {
                    _workingPopup?.SetCancelButtonVisible(false);
                    _workingPopup?.SetStatus(false, false, MSG_ALARMLIST_SAVE_FAILURE);
                }
                finally
                {
                    RequestRender();
                }
            }
        }

        /// <summary>
        /// The user's callback runs first, then the appended handler closes the popup and drops the
        /// callback. This way each popup answers only once.
        /// </summary>
        private void ShowPopupMenu(string title, string message, Func<Button, Task> onPopupButtonClicked, params Button[] buttons)
        {
            _popupTitle = title;
            _popupMessage = message;
            _popupButtons = buttons;

            _onPopupButtonClicked = onPopupButtonClicked;
            _onPopupButtonClicked += async (button) =>
            {
                _onPopupButtonClicked = null;
                _popupVisible = false;
                RequestRender();
                await Task.CompletedTask;
            };
            _popupVisible = true;
            RequestRender();
        }

        private async Task OnPopupButtonClicked(Button button)
        {
            if (_onPopupButtonClicked != null)
            {
                await _onPopupButtonClicked(button);
            }
            // The callback is cleared again in case the appended handler did not run.
            _onPopupButtonClicked = null;
        }

    }
}
