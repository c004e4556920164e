using System.Diagnostics;
using System.Text;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using SelControllerLibrary.Data;
using TeachingSoftware.Data._41_FunctionParameter.TypeCon;
using TeachingSoftware.Data._42_FunctionPositionData;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Data._76_FunctionCommon.TypeCon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Data._92_PositionDataControl.EventArgs;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using InfoConnectionService = TeachingSoftware.Services._40_FunctionCommunication.TypeCon.InfoConnectionService;
using TeachingSoftware.Services._41_FunctionParameter.TypeCon;
using TeachingSoftware.Services._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._82_FunctionModeAction;
using TeachingSoftware.Services._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Services._99_FunctionBackup;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Layout.PageMenu;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using DisplayControllerInformation = TeachingSoftware.Data._40_FunctionCommunication.TypeCon.DisplayControllerInformation;
using TypeFile = SelControllerLibrary.Enum.TypeFile;

namespace TeachingSoftware.Pages._76_FunctionCommon
{
    /// <summary>
    /// データ表示機器選択画面のコードビハインド
    /// </summary>
    [Route("/selectdisplaydata")]
    [Route("/selectdisplaydata/{IpAddress}/{SlaveAddress}")]
    public partial class SelectDisplayData : CommonPageComponentBase, IDisposable
    {
        #region インジェクション
        [Inject] private InfoSelCurrentOperatingService InfoSelCurrentOperation { get; set; } = default!;
        [Inject] private InfoConnectionService InfoConnectionServiceCon { get; set; } = default!;
        [Inject] private InfoModeActionService InfoModeActionService { get; set; } = default!;
        [Inject] private InfoAlarmControlService InfoAlarmControlService { get; set; } = default!;
        [Inject] private PositionPageMenuController PositionMenuController { get; set; } = default!;
        [Inject] private TeachingSoftware.Services._42_FunctionPositionData.TypeSel.ControlTestOperationActuatorService ControlActuatorSel { get; set; } = default!;
        [Inject] private TeachingSoftware.Services._42_FunctionPositionData.TypeSel.InfoDataPositionService InfoDataPositionSel { get; set; } = default!;
        [Inject] private TeachingSoftware.Services._42_FunctionPositionData.TypeCon.ControlTestOperationActuatorService ControlActuatorCon { get; set; } = default!;
        [Inject] private ControllerPositionDataManager ControllerPositionDataManager { get; set; } = default!;
        [Inject] private CallanoSupervisionManager CallanoSupervisionManager { get; set; } = default!;
        [Inject] private InfoBackupService InfoBackupService { get; set; } = default!;
        [Inject] private InfoUserParameterService InfoUserParameterService { get; set; } = default!;
        [Inject] private InfoSelCurrentOperatingService SelCurrentOperatingService { get; set; } = default!;
        [Inject] private ApplicationControlOfflineService ApplicationControlOffline { get; set; } = default!;
        #endregion

        #region プロパティ
        protected override PageId PageId { get { return PageId.SELECT_DISPLAY_DATA; } }
        private string PageTitle { get { return _pageRoute.Name; } }

        /// <summary>
        /// URLクエリ
        /// 遷移先のページID
        /// </summary>
        [Parameter]
        [SupplyParameterFromQuery(Name = SELECT_DISPLAY_DATA_URL_QUERY_NAME)]
        public string SelectDisplayNoFromUrlQuery { get; set; } = ResourceNotLanguage.StringZero;

        /// <summary>
        /// URL
        /// 再表示用
        /// </summary>
        [Parameter]
        public string IpAddress { get; set; } = default!;

        /// <summary>
        /// URL
        /// 再表示用
        /// </summary>
        [Parameter]
        public string SlaveAddress { get; set; } = default!;
        #endregion

        private readonly PageRoute _pageRoute = PageRouteProvider.GetPageRoute(PageId.SELECT_DISPLAY_DATA);

        private PageId _targetPageId;

        private Dictionary<ushort, DisplayControllerInformation> _selectionItemsLoadingCon = [];

        private const string SELECT_DISPLAY_DATA_URL_QUERY_NAME = "displayno";
        private string _selectingIdTarget = string.Empty;
        public string _ipAddress = string.Empty;

        private bool _isDisableComponents;
        private string _fileUploadStatusMessage = string.Empty;
        private string _temporaryFilePath = string.Empty;
        private string _selectedFilePath = string.Empty;
        private bool _isReadingFile;

        private string _fileInputAcceptText = string.Empty;
        private List<string> _selectedModelIds = [];
        private bool _targetSelectComponentVisible;
        private List<string> _userParameterListExtension = [];
        private List<string> _backupListExtension = [];

        private ushort[] _targetCodeSeries = [];
        private bool _isTargetSelected;
        private byte _selectedAxisGrpNo;
        private readonly InfoAxisGrp[] _infoAxisGrp = new InfoAxisGrp[2];
        private string _ipAddressSelController = string.Empty;

        private bool _isOperatedMyself;

        private const int FILE_UPLOAD_TIME_OUT_SECONDS = 180;

        private readonly ConnectionManager _connectionManager = ConnectionManager.Instance;
        private readonly ConnectionManagerSel _connectionManagerSel = ConnectionManagerSel.Instance;
        private TeachingSoftware.Services._42_FunctionPositionData.TypeCon.InfoDataPositionService InfoDataPositionCon = default!;

        private DialogInputPositionDataRange _dialogInputRange = default!;

        private WorkingPopup _workingPopup = default!;

        //メッセージの定義
        private const string MSG_GETTING_DATA = "データ取得中です。";
        private const string MSG_PARAMETER_GET_FAILURE = "ユーザーパラメーター取得に失敗しました。";
        private const string MSG_POSITION_GET_FAILURE = "ポジションデータ取得に失敗しました。";
        private const string MSG_READING_FILE = "ファイル読込中です。";
        private const string MSG_READING_BACKUP_FILE_FAILURE_DATA_ILLEGULAR = "ファイル読込に失敗しました。<br>バックアップファイルの内容を確認してください。";
        private const string MSG_READING_USERPARAMETER_FILE_FAILURE_DATA_ILLEGULAR = "ファイル読込に失敗しました。<br>ユーザーパラメーターファイルの内容を確認してください。";
        private const string MSG_READING_POSITIONDATA_FILE_FAILURE_DATA_ILLEGULAR = "ファイル読込に失敗しました。<br>ポジションデータファイルの内容を確認してください。";
        private const string MSG_RESERVE_FILE_FAILURE = "ファイル読込に失敗しました。<br>同時操作可能人数に到達しています。";

        /// <summary>
        /// 表示するファイルの区分
        /// </summary>
        private enum TypeFunction
        {
            /// <summary>
            /// ユーザーパラメーター
            /// </summary>
            UserParameter,

            /// <summary>
            /// ポジションデータ
            /// </summary>
            PositionData,

            /// <summary>
            /// バックアップ
            /// </summary>
            Backup,

            /// <summary>
            /// アラームリスト
            /// </summary>
            AlarmList
        }

        /// <summary>
        /// OnInitializedのオーバーライド
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // The page stays in the loading state until OnAfterRenderAsync decides between
            // redirecting, auto-loading and showing the controls.
            SetStatusLoading(true);
        }

        /// <summary>
        /// OnParametersSetAsyncのオーバーライド
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();
            OnUpdateQuery();

            _selectionItemsLoadingCon = GetDisplayConControllerInformations();
            if (_targetPageId == PageId.SEL_POS_EDIT_PC || _targetPageId == PageId.SEL_POS_LIST)
            {
                PositionMenuController.SelFileName = string.Empty;
                if (!IsDisableConnectComponents())
                {
                    _ipAddressSelController = ConnectionManagerSel.Instance.IpAddressFromConnectPage;
                    SelControllerLibrary.Ctrl.ControlSelManager controlSel = SelCtrlManager.Instance.GetControlSel(_ipAddressSelController);
                    InfoDataPositionSel.SetControlSel(controlSel);
                    _infoAxisGrp[0] = SelCtrlManager.Instance.GetInfoAxisGrp(_ipAddressSelController, ((byte)AxisGrpNo.AxisGrpNo1));
                    _infoAxisGrp[1] = SelCtrlManager.Instance.GetInfoAxisGrp(_ipAddressSelController, ((byte)AxisGrpNo.AxisGrpNo2));
                }
            }


            // ファイル読込用に確保したオフラインのIDを解放する
            _isDisableComponents = false;
            // The offline ID reserved for reading a file is released every time parameters are
            // set, so a later file load starts from a fresh reservation.
            if (ApplicationControlOffline.IdTargetOffline != null)
            {
                CallanoSupervisionManager.ApplicationControlService.ReleaseRoute(ApplicationControlOffline.IdTargetOffline.Value);
                ApplicationControlOffline.IdTargetOffline = null;
            }
        }

        /// <summary>
        /// OnAfterRenderAsyncのオーバーライド
        /// </summary>
        /// <param name="firstRender">初回描画か</param>
        /// <returns>結果（非同期処理用の出力）</returns>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            // Without a session, or with neither a Con machine nor a Sel IP selected, the page
            // returns to the machine selection page and carries the target page ID in the route.
            if (CurrentSession == null || CurrentSession?.UserOperateInformation.SelectingMachineInformation == null && CurrentSession?.UserOperateInformation.SelectingIpAddressSel == string.Empty)
            {
                Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SELECTION_MACHINE).Route}/{(int)_targetPageId}",
                forceLoad: false, replace: false);
            }
            else if (firstRender)
            {
                InfoConnectionServiceCon.Disonnected += InfoConnectionServiceCon_Disonnected;
                InfoPage.Name = GetDisplayDataName(_targetPageId);
                // The popup and the SEL range dialog are shown on both paths below (the dialog's OK reads the positions).
                if (_workingPopup != null)
                {
                    _workingPopup.OnOkButtonPushed += OnWorkingPopupOkButtonClicked;
                }
                if (_dialogInputRange != null)
                {
                    _dialogInputRange.OnOk += OnDialogInputRangeOkButtonClicked;
                    _dialogInputRange.OnCancel += OnDialogInputRangeCancelButtonClicked;
                }

                // With IP and slave address in the route, the page reloads data automatically. It
                // does this only when the device is still held by this user or a Sel IP is
                // selected.
                if (!string.IsNullOrEmpty(IpAddress) && !string.IsNullOrEmpty(SlaveAddress))
                {
                    // The slave address in the URL is hex, for example "0F" gives 15. Text that is
                    // not hex throws FormatException.
                    byte slaveAddress = Convert.ToByte(SlaveAddress, 16);
                    if (CurrentSession?.UserOperateInformation.SelectingIpAddressSel != string.Empty)
                    {
                        await OnConnectWithControllerButtonClicked();
                    }
                    else
                    {
                        if (_connectionManager.CheckIsUsedControllerByMyself(IpAddress, slaveAddress))
                        {
                            _selectingIdTarget = _connectionManager.GetIdTargetFunc(IpAddress, slaveAddress).ToString();
                            await OnConnectWithControllerButtonClicked();
                        }
                    }
                }
                else
                {
                    // The loading indicator set in OnInitialized is cleared only on this path. The
                    // auto-reload path leaves it on until navigation happens.
                    SetStatusLoading(false);
                }
            }
        }
        private void InfoConnectionServiceCon_Disonnected(object? sender, EventArgs e)
        {
            if (_workingPopup != null)
            {
                if (_workingPopup.IsVisible && _workingPopup.IsWorking)
                {
                    _workingPopup.HidePopup();
                }
            }
            _selectingIdTarget = string.Empty;
            RequestRender();
        }


        #region 画面制御
        /// <summary>
        /// 接続ボタン、ファイルから表示ボタンを非活性制御
        /// </summary>
        /// <returns>判定結果(表示条件外なら、常に非活性のため、trueを返す)</returns>
        private bool IsDisableConnectComponents()
        {
            bool result = true;
            if (_targetPageId == PageId.USER_PARA_EDIT_PC || _targetPageId == PageId.USER_PARA_LIST)
            {
                // Each target page enables the connect button under its own condition. For
                // position pages only Controller or Driver machines count.
                result = _connectionManager.GetListIdTargetFunc().Count == 0;
            }
            else if (_targetPageId == PageId.CON_POS_EDIT_PC || _targetPageId == PageId.CON_POS_LIST)
            {
                List<ushort> listIdtarget = _connectionManager.GetListIdTargetFunc();
                IEnumerable<ushort> driverIdTarget = from idTarget in listIdtarget
                                                     let infoController = _connectionManager.GetInfoController(idTarget)
                                                     where infoController != null && (infoController.TypeMachine == TypeSlaveMachine.Controller || infoController.TypeMachine == TypeSlaveMachine.Driver)
                                                     select idTarget;
                result = !driverIdTarget.Any();

            }
            else if (_targetPageId == PageId.CON_ALARM_LIST)
            {
                result = _connectionManager.GetListIdTargetFunc().Count == 0;
            }
            else if (_targetPageId == PageId.MONITOR_SERVO)
            {
                List<ushort> listIdTarget = _connectionManager.GetListIdTargetFunc();
                IEnumerable<ushort> driverIdTarget = from idTarget in listIdTarget
                                                     let infoController = _connectionManager.GetInfoController(idTarget)
                                                     where infoController != null && (infoController.TypeMachine == TypeSlaveMachine.Controller
                                                     || infoController.TypeMachine == TypeSlaveMachine.Driver
                                                     || infoController.TypeMachine == TypeSlaveMachine.ConveyorControlMotor
                                                     || infoController.TypeMachine == TypeSlaveMachine.RoboPump)
                                                     select idTarget;
                result = !driverIdTarget.Any();
            }
            else if (_targetPageId == PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION || _targetPageId == PageId.MONITOR_STATUS)
            {
                result = _connectionManager.ConnectionCount == 0;
            }
            else if (_targetPageId == PageId.MAINTENANCE)
            {
                result = _connectionManager.ConnectionCount == 0;
            }
            else if (_targetPageId == PageId.BACKUP)
            {
                result = _connectionManager.ConnectionCount == 0;
            }
            else if (_targetPageId == PageId.BACKUP_SEL)
            {
                result = _connectionManagerSel.ConnectionCount == 0;
            }
            else if (_targetPageId == PageId.SEL_POS_EDIT_PC || _targetPageId == PageId.SEL_POS_LIST)
            {
                result = !SelCtrlManager.Instance.CheckIsConnectController(ConnectionManagerSel.Instance.IpAddressFromConnectPage);
            }
            else
            {
                // A target page with no rule here throws, so every page reachable through
                // "displayno" needs a branch.
                throw new FormatException();
            }
            return result;
        }

        /// <summary>
        /// オンライン表示ボタンの非活性制御
        /// </summary>
        /// <returns>判定結果</returns>
        private bool IsDisableButtonOnline()
        {
            bool result = _isDisableComponents || _isReadingFile || IsDisableConnectComponents();

            if (_targetPageId == PageId.CON_POS_EDIT_PC || _targetPageId == PageId.CON_POS_LIST || _targetPageId == PageId.USER_PARA_EDIT_PC
                || _targetPageId == PageId.USER_PARA_LIST || _targetPageId == PageId.CON_ALARM_LIST || _targetPageId == PageId.MONITOR_SERVO)
            {
                // Dropdown pages also need a chosen device and at least one open connection.
                result |= string.IsNullOrEmpty(_selectingIdTarget) || _connectionManager.ConnectionCount == 0;
            }
            return result;
        }
        #endregion

        #region 表示機器の取得
        /// <summary>
        /// 接続機器一覧の取得
        /// </summary>
        /// <returns>接続機器一覧</returns>
        private Dictionary<ushort, DisplayControllerInformation> GetDisplayConControllerInformations()
        {
            Dictionary<ushort, DisplayControllerInformation> displayControllerInformations = [];
            foreach (ushort idTarget in _connectionManager.GetListIdTargetFunc())
            {
                string ipAddress = _connectionManager.GetIpAddressController(idTarget);
                InformationSlaveMachine? informationSlaveMachine = _connectionManager.GetInfoController(idTarget);
                if (informationSlaveMachine != null)
                {
                    displayControllerInformations.Add(idTarget, new DisplayControllerInformation()
                    {
                        IpAddress = ipAddress,
                        AddressSlave = informationSlaveMachine.AddressSlave,
                        TypeSlaveMachine = informationSlaveMachine.TypeMachine,
                        NameControllerSystem = informationSlaveMachine.NameDevice,
                        NameControllerUser = informationSlaveMachine.NameDeviceUser
                    });
                }
            }
            return displayControllerInformations;
        }

        /// <summary>
        /// 遷移時にサービスのデータを破棄する
        /// </summary>
        /// <param name="e">遷移時のイベント</param>
        protected override async ValueTask LocationChangingHandler(LocationChangingContext e)
        {
            // Handlers are detached before navigation so that events from the shared services no
            // longer reach this page.
            Dispose();
            await base.LocationChangingHandler(e);
        }


        #endregion


        /// <summary>
        /// OnUpdateQueryメソッド
        /// </summary>
        private void OnUpdateQuery()
        {
            // "displayno" must be an integer page ID. Anything else throws FormatException. A
            // number is cast without a range check.
            if (int.TryParse(SelectDisplayNoFromUrlQuery, out int pageId))
            {
                _targetPageId = (PageId)pageId;
            }
            else
            {
                throw new FormatException();
            }

            // This runs on every parameter set, before Dispose detaches the handlers again on
            // navigation.
            InfoDataPositionSel.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;
            InfoUserParameterService.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;
            ControlActuatorCon.ReceivedResultOperateActuatorJogSwitch += ControlActuatorCon_ReceivedResultOperateActuatorJogSwitch;
        }
        #region 表示・アップロード用ファイルに関する処理
        /// <summary>
        /// 遷移先のページIDを基にデータ表示機器選択画面で使われるデータの名前を取得する
        /// </summary>
        /// <param name="pageId">遷移先のページID</param>
        /// <returns>データ表示機器選択画面で使われるデータの名前</returns>
        private string GetDisplayDataName(PageId pageId)
        {
            return pageId switch
            {
                PageId.CON_POS_EDIT_PC or PageId.CON_POS_LIST => string.Format(ResourceJapanese.SelectDisplayData, ResourceJapanese.ConPositionDataParentheses),
                PageId.SEL_POS_EDIT_PC or PageId.SEL_POS_LIST => string.Format(ResourceJapanese.SelectDisplayData, ResourceJapanese.SelPositionDataParentheses),
                PageId.USER_PARA_EDIT_PC or PageId.USER_PARA_LIST => string.Format(ResourceJapanese.SelectDisplayData, ResourceJapanese.UserParameterParentheses),
                PageId.CON_ALARM_LIST => string.Format(ResourceJapanese.SelectDisplayData, ResourceJapanese.AlarmListParentheses),
                _ => string.Empty,
            };
        }

        /// <summary>
        /// アップロードページ用のDisposeメソッド
        /// </summary>
        public override void Dispose()
        {
            InfoDataPositionSel.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
            InfoUserParameterService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
            InfoAlarmControlService.ReceivedInfoAlarmListGetResultAsyncProcess -= InfoAlarmControlService_ReceivedInfoAlarmListGetResultAsyncProcess;
            ControlActuatorCon.ReceivedResultOperateActuatorJogSwitch -= ControlActuatorCon_ReceivedResultOperateActuatorJogSwitch;
            InfoConnectionServiceCon.Disonnected -= InfoConnectionServiceCon_Disonnected;
            base.Dispose();
        }

        /// <summary>
        /// TargetSelectComponent上で対象のコントローラが選ばれた際のコールバック
        /// </summary>
        /// <param name="listCodeSeries">選択されたコントローラのシリーズコード</param>
        private void OnTargetSelected(ushort[] listCodeSeries)
        {
            _isTargetSelected = true;
            _targetCodeSeries = listCodeSeries;
        }
        /// <summary>
        /// ファイルアップロードが完了した際、ファイルを読み込み反映させる
        /// </summary>
        /// <param name="e">ファイルイベント</param>
        private async Task OnFileSelected(InputFileChangeEventArgs e)
        {
            _workingPopup?.ShowPopup(ResourceJapanese.MessageFileUploading);
            await InvokeAsync(StateHasChanged);
            if (!await UploadTemporaryFile(_temporaryFilePath, e.File)
                || !await LoadFileDataAsync(_temporaryFilePath))
            {
                if (_workingPopup?.IsWorking == true)
                {
                    _workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFileUploadFailed);
                }
            }
        }

        #region ファイル処理の基底メソッド

        #region ファイルのアップロード用メソッド
        /// <summary>
        /// ファイルをTempフォルダにアップロードする
        /// </summary>
        /// <param name="temporaryFilePath">アップロードするTempファイルパス</param>
        /// <param name="file">アップロードするファイル</param>
        /// <returns>成功した場合はtrue</returns>
        private async Task<bool> UploadTemporaryFile(string temporaryFilePath, IBrowserFile file)
        {
            /*
             * 読込セキュリティの警告を防ぐために、
             * ファイル名を取得し、
             * Temporaryベースパスにサニタイズした名前で保存する。
             */

            // 古いファイルが存在すれば削除
            if (!string.IsNullOrEmpty(_temporaryFilePath) && File.Exists(_temporaryFilePath))
            {
                if (!TryDeleteFile(_temporaryFilePath))
                {
                    CallanoSupervisionManager.ApplicationControlService.RegistLogInformation(CategoryLog.Warning, $"{ResourceJapanese.MessageDeleteTempFileFailed} FilePath:{_temporaryFilePath}");
                }
            }

            _temporaryFilePath = temporaryFilePath;

            // 拡張子を取得
            string extension = Path.GetExtension(file.Name);
            // GUID文字列 (小文字 + ハイフンなし) + 拡張子
            string fileName = Guid.NewGuid().ToString().ToLower().Replace(ResourceNotLanguage.Hyphen, null) + extension;

            _temporaryFilePath = Path.Combine(ResourceNotLanguage.DataOccurredAlarmSymbolTemp, fileName);

            // 一時ファイルフォルダがまだ存在しない場合、生成
            string? directory = Directory.GetParent(_temporaryFilePath)?.FullName;
            if (!string.IsNullOrEmpty(directory))
            {
                try
                {
                    Directory.CreateDirectory(directory);
                }
                catch
                {
                    return false;
                }
            }

            // ファイルの書き込みを試行する
            if (!await TryWriteTempFile(file, _temporaryFilePath))
            {
                return false;
            }

            // 読み込んだファイル名を退避 遷移先画面の.fnパラメータに設定
            _selectedFilePath = Path.GetFileName(file.Name);

            return true;
        }

        /// <summary>
        /// アップロードされたTempファイルを読み込んでデータを反映させる
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>結果（非同期処理用の出力）</returns>
        private async Task<bool> LoadFileDataAsync(string filePath)
        {
            _workingPopup?.SetStatus(true, false, MSG_GETTING_DATA);

            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                return false;
            }
            //非同期処理の定義
            Task<bool> task = Task.Run(() =>
            {
                #region ファイルの取込について
                // ユーザーパラメータとバックアップで読込用の処理メソッドが異なるため、ここで判定
                string extension = Path.GetExtension(filePath);
                bool isBackupFile = false;
                if (!string.IsNullOrEmpty(extension) && _backupListExtension != null)
                {
                    // Backup extensions are known only for user-parameter pages, because only
                    // those pages fill _backupListExtension.
                    isBackupFile = _backupListExtension.Contains(extension);
                }

                // ファイルを読み込む
                if (isBackupFile)
                {
                    return LoadBackupFile();
                }
                else if (_targetPageId == PageId.USER_PARA_EDIT_PC || _targetPageId == PageId.USER_PARA_LIST)
                {
                    return LoadUserParameterFile();
                }
                else if (_targetPageId == PageId.CON_POS_EDIT_PC || _targetPageId == PageId.CON_POS_LIST)
                {
                    return LoadPositionDataFile();
                }
                else if (_targetPageId == PageId.CON_ALARM_LIST)
                {
                    return LoadAlarmInfoListDataFile();
                }
                else if (_targetPageId == PageId.SEL_POS_EDIT_PC || _targetPageId == PageId.SEL_POS_LIST)
                {
                    // For Sel position data the file is read here, without reserving an offline
                    // ID.
                    _workingPopup?.ShowPopup(MSG_READING_FILE);

                    // ファイル読込
                    byte controllerAxisGrpNo = 0;
                    // An empty result string means success. Any other string is shown as the error
                    // message.
                    string resultReadFile = InfoDataPositionSel.ReadFileDataPosition(_temporaryFilePath, false, ref controllerAxisGrpNo);

                    if (string.IsNullOrEmpty(resultReadFile))
                    {
                        // 読込ファイル切り出した全データを適用させる
                        Dictionary<int, PositionData>? positionDatas = InfoDataPositionSel.GetPositionData(false,
                            controllerAxisGrpNo, Path.GetFileName(_temporaryFilePath));
                        if (positionDatas == null)
                        {
                            resultReadFile = MSG_READING_POSITIONDATA_FILE_FAILURE_DATA_ILLEGULAR;
                        }
                        else
                        {
                            SelCurrentOperatingService.AxisGrpNo = controllerAxisGrpNo;
                            SelCurrentOperatingService.StartPositionNo = 1;
                            // 36000 serves as the "whole range" value.
                            // OnConnectWithControllerButtonClicked replaces it with the axis
                            // group's MaxPositionNo when it opens the range dialog.
                            SelCurrentOperatingService.EndPositionNo = 36000;
                            if (SelCurrentOperatingService.NameFile.Keys.Contains(_selectedFilePath))
                            {
                                SelCurrentOperatingService.NameFile[_selectedFilePath] = Path.GetFileName(_temporaryFilePath);
                            }
                            else
                            {
                                SelCurrentOperatingService.NameFile.Add(_selectedFilePath, Path.GetFileName(_temporaryFilePath));
                            }
                            InfoDataPositionSel.DataPosition = positionDatas;
                            // The extension without its leading dot, e.g. "rspt", as the lookup takes it.
                            string format = Path.GetExtension(_selectedFilePath).TrimStart('.');
                            SelCurrentOperatingService.TypeControllerFile = SelControllerLibrary.Ctrl.SubFunction.SubFuctionCommon.GetTypeControllerFromPositionFileExtension(format);
                        }
                    }
                    // The temp file is deleted whether the read succeeded or not.
                    File.Delete(_temporaryFilePath);
                    if (resultReadFile == string.Empty)
                    {
                        //ダイアログを閉じる
                        OnWorkingPopupOkButtonClicked();
                        RedirectPage();
                    }
                    else
                    {
                        UpdateWorkStatus(false, string.Empty, resultReadFile);
                    }
                    return (resultReadFile == string.Empty);
                }
                return false;
                #endregion
            });

            Stopwatch sw = Stopwatch.StartNew();
            // The page polls the background read every 100 ms for up to 180 seconds. On timeout it
            // returns false while the task may still be running.
            while (sw.Elapsed.TotalSeconds < FILE_UPLOAD_TIME_OUT_SECONDS && !task.IsCompleted)
            {
                await Task.Delay(100);
            }
            sw.Stop();
            // A faulted, cancelled or unfinished task counts as failure, so exceptions thrown
            // inside the read never reach the caller.
            return task.Status == TaskStatus.RanToCompletion && task.Result;
        }

        /// <summary>
        /// ファイルの内容をtmpファイルに書き込む
        /// </summary>
        /// <param name="uploadedFile">アップロードされたファイル</param>
        /// <param name="writeTo">書込先ファイルパス</param>
        /// <returns>結果（非同期処理用の出力）</returns>
        private async Task<bool> TryWriteTempFile(IBrowserFile uploadedFile, string writeTo)
        {
            try
            {
                // The read limit is set to the file's own size, because the default IBrowserFile
                // limit of 512000 bytes would make larger files throw.
                using var stream = uploadedFile.OpenReadStream(uploadedFile.Size);
                using (var fileStream = new FileStream(_temporaryFilePath, FileMode.Create))
                {
                    //アラームリスト以外はShift_JISからUTF-8に変換して書き込む
                    if (_targetPageId != PageId.CON_ALARM_LIST)
                    {
                        // On .NET 8 the "shift_jis" name resolves only after the code-pages
                        // encoding provider has been registered for the process. Otherwise
                        // GetEncoding throws and the method returns false.
                        var sjis = Encoding.GetEncoding("shift_jis");
                        using var sr = new StreamReader(stream, sjis);
                        using var sw = new StreamWriter(fileStream, Encoding.UTF8);
                        char[] buffer = new char[8192];
                        int read;
                        while ((read = await sr.ReadAsync(buffer, 0, buffer.Length)) > 0)
                        {
                            await sw.WriteAsync(buffer, 0, read);
                        }
                    }
                    else
                    {
                        // Alarm list files are copied byte for byte without re-encoding, with the
                        // stream limited to 512000 bytes, so a larger file throws and the method
                        // returns false.
                        await uploadedFile.OpenReadStream(512000).CopyToAsync(fileStream);
                    }

                }
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }
        #endregion
        /// <summary>
        /// ファイルを削除する
        /// </summary>
        /// <param name="path">削除したいファイルのパス</param>
        /// <returns>成功した場合はtrue</returns>
        private bool TryDeleteFile(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path))
                {
                    return false;
                }
                File.Delete(path);
                return true;
            }
            catch (Exception)
            { }
            return false;
        }


        /// <summary>
        /// ファイルから表示ボタンが押された際の処理
        /// </summary>
        /// <param name="e">マウスイベント</param>
        private async Task OnShowWithFileButtonClicked(MouseEventArgs e)
        {
            //ファイル読込中の状態にして画面を更新する
            _isReadingFile = true;
            await InvokeAsync(StateHasChanged);

            await HandleShowWithFile();

            _isReadingFile = false;
            await InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// ファイルから表示処理を行う
        /// </summary>
        private async Task HandleShowWithFile()
        {
            if (_targetPageId != PageId.SEL_POS_EDIT_PC && _targetPageId != PageId.SEL_POS_LIST && _targetPageId != PageId.CON_ALARM_LIST)
            {
                await SelectTargetController();
                // An empty series list means no target controller was chosen, so no file dialog is
                // opened.
                if (_targetCodeSeries.Length == 0)
                {
                    return;
                }
            }

            // ファイル選択ダイアログで受け付ける拡張子の一覧
            List<string> listExtension = [];
            //処理開始時にユーザーパラメーター、バックアップファイル、ポジションデータ、アラームリストのいづれかを判定
            if (_targetPageId == PageId.USER_PARA_EDIT_PC || _targetPageId == PageId.USER_PARA_LIST)
            {
                _userParameterListExtension = GetExtensionsFile(TypeFunction.UserParameter, _targetCodeSeries);
                _backupListExtension = GetExtensionsFile(TypeFunction.Backup, _targetCodeSeries);
                listExtension.AddRange(_userParameterListExtension);
                listExtension.AddRange(_backupListExtension);
            }
            else if (_targetPageId == PageId.CON_POS_EDIT_PC || _targetPageId == PageId.CON_POS_LIST)
            {
                listExtension = GetExtensionsFile(TypeFunction.PositionData, _targetCodeSeries);
            }
            else if (_targetPageId == PageId.CON_ALARM_LIST)
            {
                listExtension.Add(ResourceNotLanguage.ExtensionAlmlf);
            }
            else if (_targetPageId == PageId.SEL_POS_EDIT_PC || _targetPageId == PageId.SEL_POS_LIST)
            {
                List<string> extensionList = InfoDataPositionSel.GetFileExtension();
                foreach (string extensionItem in extensionList)
                {
                    listExtension.Add(ResourceNotLanguage.Period + extensionItem);
                }
            }
            _fileInputAcceptText = MakeFileInputAcceptText([.. listExtension]);
            // The short delay lets the new accept list render onto the file input before the
            // script clicks it.
            await Task.Delay(100);
            RequestRender();
            // ファイル選択ダイアログを開く
            await UploadFile();
        }

        /// <summary>
        /// エクスプローラーを開いてファイルをtmpファイルにアップロードする
        /// </summary>
        private async Task UploadFile()
        {
            await UploadFileSelect();
        }
        #endregion

        #region ファイルの読込用メソッド

        /// <summary>
        /// バックアップファイルを読み込む
        /// </summary>
        /// <returns>常にfalse</returns>
        private bool LoadBackupFile()
        {
            return false;
        }

        /// <summary>
        /// ユーザーパラメーターのファイルを読み込む
        /// </summary>
        private bool LoadUserParameterFile()
        {
            _workingPopup?.ShowPopup(MSG_READING_FILE);

            ushort? idTargetToReadFile = GetIdTargetToReadFile();
            if (!idTargetToReadFile.HasValue)
            {
                UpdateWorkStatus(false, string.Empty, MSG_RESERVE_FILE_FAILURE);
                File.Delete(_temporaryFilePath);
                return false;
            }

            // The last argument tells the service that the read uses an offline ID. For such reads
            // the device information is taken from the file's attributes.
            bool resultReadFile = InfoUserParameterService.ReadFileParameter(idTargetToReadFile.Value, _temporaryFilePath, ApplicationControlOffline.IdTargetOffline != null);
            File.Delete(_temporaryFilePath);
            if (!resultReadFile)
            {
                UpdateWorkStatus(false, string.Empty, MSG_READING_USERPARAMETER_FILE_FAILURE_DATA_ILLEGULAR);
                return false;
            }
            if (ApplicationControlOffline.IdTargetOffline != null)
            {
                string[] infoAttributeParameter = InfoUserParameterService.GetInfoAttributeParameter(idTargetToReadFile.Value);
                if (infoAttributeParameter != null && infoAttributeParameter.Length > 0)
                {
                    // The first attribute is stored with ",00" appended as the device information
                    // for offline data.
                    InfoUserParameterService.InfoSlaveMachineFile = infoAttributeParameter[0] + ",00";
                }
                InfoUserParameterService.ListExtension = _userParameterListExtension;
            }

            //ユーザーパラメーターの一覧取得
            InfoUserParameterService.UserParameter = InfoUserParameterService.GetUserParameter(idTargetToReadFile.Value);
            //ダイアログを閉じる
            OnWorkingPopupOkButtonClicked();
            RedirectPage();
            return true;
        }
        /// <summary>
        /// ポジションデータのファイルを読み込む
        /// </summary>
        private bool LoadPositionDataFile()
        {
            _workingPopup?.ShowPopup(MSG_READING_FILE);

            ushort? idTargetToReadFile = GetIdTargetToReadFile();
            if (idTargetToReadFile.HasValue)
            {
                SetInfoDataPositionCon(idTargetToReadFile.Value);
                string[]? infoFile = InfoDataPositionCon.ReadFileDataPosition(
                    _temporaryFilePath, ApplicationControlOffline.IdTargetOffline != null, TypeFile.Position);
                File.Delete(_temporaryFilePath);
                if (infoFile != null)
                {
                    if (ApplicationControlOffline.IdTargetOffline != null)
                    {
                        // infoFile must hold at least 12 entries. Entry 11 with ",00" appended
                        // becomes the device information for offline data.
                        InfoDataPositionCon.InfoSlaveMachineFile = infoFile[11] + ",00";
                    }
                    //ダイアログを閉じる
                    OnWorkingPopupOkButtonClicked();
                    RedirectPage();
                    return true;
                }
                UpdateWorkStatus(false, string.Empty, MSG_READING_POSITIONDATA_FILE_FAILURE_DATA_ILLEGULAR);
                File.Delete(_temporaryFilePath);
            }
            else
            {
                UpdateWorkStatus(false, string.Empty, MSG_RESERVE_FILE_FAILURE);
                File.Delete(_temporaryFilePath);
            }
            return false;
        }

        private void SetInfoDataPositionCon(ushort idTarget)
        {
            InfoDataPositionCon = new TeachingSoftware.Services._42_FunctionPositionData.TypeCon.InfoDataPositionService(idTarget, CallanoSupervisionManager, ControllerPositionDataManager);
            // Detaching before attaching keeps exactly one subscription for the handler on the new
            // service instance.
            InfoDataPositionCon.ReceivedResultUpdateDataPosition -= InfoDataPositionCon_ReceivedResultUpdateDataPosition;
            InfoDataPositionCon.ReceivedResultUpdateDataPosition += InfoDataPositionCon_ReceivedResultUpdateDataPosition;
        }
        #endregion
        /// <summary>
        /// 入力される拡張子の制御
        /// </summary>
        /// <param name="extensions">拡張子のリスト</param>
        /// <returns>拡張子をカンマ区切りにした文字列</returns>
        private string MakeFileInputAcceptText(string[] extensions)
        {
            return string.Join(ResourceNotLanguage.Comma, extensions);
        }

        /// <summary>
        /// ターゲットコントローラーの判定
        /// </summary>
        private async Task SelectTargetController()
        {
            if (!MobileDetector.IsMobile)
            {
                _targetSelectComponentVisible = true;
                await InvokeAsync(StateHasChanged);
                _isTargetSelected = false;
                // The loop waits in 100 ms steps until OnTargetSelected sets the flag. It never
                // times out, so the target selection component must always invoke its callback.
                while (!_isTargetSelected)
                {
                    await Task.Delay(100);
                }
                _targetSelectComponentVisible = false;
                RequestRender();
            }
            else
            {
                // On mobile no target is chosen and _targetCodeSeries is not updated, so while it
                // is still the initial empty array HandleShowWithFile stops at its length check.
                _isTargetSelected = true;
            }
        }

        /// <summary>
        /// 表示機器選択画面で利用する表示対象の拡張子をリストにして返します
        /// </summary>
        /// <param name="typeFunction">表示対象の種別</param>
        /// <param name="listInfoCode">表示機器のシリーズ、ユニットを纏めた配列</param>
        /// <returns>表示対象の拡張子が格納されたリスト</returns>
        private List<string> GetExtensionsFile(TypeFunction typeFunction, ushort[] listInfoCode)
        {
            List<string> listExtension = [];

            ushort idTarget = 0;
            for (int id = 0; id < 32767; id++)
            {
                // Candidate IDs set the top bit, so they cover 0x8000 to 0xFFFE (for example id 5
                // gives 0x8005). The first ID that the offline service accepts is used for the
                // extension lookup below.
                ushort candidateId = (ushort)(0x8000 | id);
                bool result = ApplicationControlOffline.ReserveRouteOffline(candidateId);
                if (result)
                {
                    idTarget = candidateId;
                    // The candidate ID already returned true on the line above, and the loop stops
                    // here.
                    ApplicationControlOffline.ReserveRouteOffline(idTarget);
                    break;
                }
            }
            // If no candidate ID could be reserved, idTarget stays 0 and an empty list is
            // returned, so the file dialog accepts no listed extension.
            if (idTarget != 0)
            {
                List<string> tmpListExtension = [];
                List<string>? tmpListExtensionSplit = [];
                SetInfoDataPositionCon(idTarget);
                foreach (ushort infoCode in listInfoCode)
                {
                    // Each code packs the series into the high byte and the unit into the low
                    // byte. For example 0x1203 gives systemNo "12" and unitNo "03", both as
                    // two-digit uppercase hex.
                    string systemNo = ((infoCode & 0xFF00) >> 8).ToString("X2");
                    string unitNo = (infoCode & 0xFF).ToString("X2");
                    // For Backup no service is queried, so tmpListExtensionSplit keeps the
                    // previous loop's value (an empty list on the first pass).
                    if (typeFunction != TypeFunction.Backup)
                    {
                        if (typeFunction == TypeFunction.UserParameter)
                        {
                            tmpListExtensionSplit = InfoUserParameterService.GetFileExtension(idTarget, systemNo, unitNo);
                        }
                        else if (typeFunction == TypeFunction.PositionData)
                        {
                            tmpListExtensionSplit = InfoDataPositionCon.GetFileExtension(systemNo, unitNo);
                        }
                        else if (typeFunction == TypeFunction.AlarmList)
                        {
                            tmpListExtensionSplit = InfoAlarmControlService.GetFileExtension(idTarget);
                        }                        
                    }
                    if (tmpListExtensionSplit != null)
                    {
                        if (0 < tmpListExtensionSplit.Count)
                        {
                            tmpListExtension.AddRange(tmpListExtensionSplit);
                        }
                    }
                }
                // The route reserved above is needed only to ask the services for file extensions,
                // so it is released once the lookup is done.
                CallanoSupervisionManager.ApplicationControlService.ReleaseRoute(idTarget);

                // 拡張子部分だけ切り出した物はここで対処する
                for (int index = 0; index < tmpListExtension.Count; index++)
                {
                    // Each entry is comma-separated. Only its first field is used, prefixed with a
                    // period, so "abc,xyz" becomes ".abc". Repeated extensions are added once.
                    string[] splitFileNameAndExtension = tmpListExtension[index].Split(ResourceNotLanguage.Comma);
                    if (splitFileNameAndExtension != null && 0 < splitFileNameAndExtension.Length)
                    {
                        string extension = "." + splitFileNameAndExtension[0];
                        if (!listExtension.Contains(extension))
                        {
                            listExtension.Add(extension);
                        }
                    }
                }
            }
            return listExtension;
        }

        /// <summary>
        /// ファイルアップロードのダイアログを開く
        /// </summary>
        private async Task UploadFileSelect()
        {
            await JS.InvokeVoidAsync("triggerFileInput");
        }

        /// <summary>
        /// ファイルを読み込めるIDを取得する
        /// </summary>
        /// <returns>IDの値(空き容量がない場合はnull)</returns>
        private ushort? GetIdTargetToReadFile()
        {
            ushort? idTargetToReadFile = null;
            // An offline ID reserved earlier is reused rather than reserving another one.
            // OnParametersSetAsync releases it and sets it back to null.
            if (ApplicationControlOffline.IdTargetOffline == null)
            {
                // The scan covers 0x8000 to 0xFFFE. If every candidate is refused, IdTargetOffline
                // stays null and the caller reports that the concurrent-user limit was reached.
                for (int id = 0; id < 32767; id++)
                {
                    ushort candidateId = (ushort)(0x8000 | id);
                    bool result = ApplicationControlOffline.ReserveRouteOffline(candidateId);
                    if (result)
                    {
                        ApplicationControlOffline.IdTargetOffline = candidateId;
                        break;
                    }
                }
            }

            if (ApplicationControlOffline.IdTargetOffline != null)
            {
                idTargetToReadFile = ApplicationControlOffline.IdTargetOffline;
            }

            return idTargetToReadFile;
        }

        #endregion

        #region ボタンが押された際のイベント
        /// <summary>
        /// コントローラから表示ボタンが押された際の処理
        /// 選択した機器で機能が利用できる場合、データを取得して遷移する
        /// </summary>
        private async Task OnConnectWithControllerButtonClicked()
        {
            _isDisableComponents = true;

            //サーボ状態モニタ、制御機器通信モニタ、機器状態モニタ、保守、バックアップ、ユーザーパラメーター、ポジション、アラームリスト
            if (_targetPageId == PageId.MONITOR_SERVO || _targetPageId == PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION
                || _targetPageId == PageId.MONITOR_STATUS || _targetPageId == PageId.MAINTENANCE || _targetPageId == PageId.BACKUP
                || _targetPageId == PageId.USER_PARA_EDIT_PC || _targetPageId == PageId.USER_PARA_LIST
                || _targetPageId == PageId.CON_POS_EDIT_PC || _targetPageId == PageId.CON_POS_LIST || _targetPageId == PageId.CON_ALARM_LIST)
            {
                ResultCheckedEnableFunction resultCheckedEnableFunction = new ResultCheckedEnableFunction();

                // 対象のコントローラに格納されているシステムとユニットの情報を取得し、何の機器であるかを確認する
                // With a SEL controller selected no Con target is chosen: id 0 names no controller and the check below refuses it.
                ushort.TryParse(_selectingIdTarget, out ushort idTarget);
                InformationSlaveMachine? informationSlaveMachine = _connectionManager.GetInfoController(idTarget);
                if (informationSlaveMachine == null)
                {
                    resultCheckedEnableFunction = new ResultCheckedEnableFunction(ResourceJapanese.FailedToRetrieveDeviceInformation);
                }
                // 制御機器通信モニタ
                else if (_targetPageId == PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION)
                {
                    resultCheckedEnableFunction = await LayoutService.IsEnabledDataIoMonitorAsync(informationSlaveMachine);
                }
                // 機器状態モニタ
                else if (_targetPageId == PageId.MONITOR_STATUS)
                {
                    resultCheckedEnableFunction = LayoutService.IsEnabledStatusMonitor(informationSlaveMachine);
                }
                // サーボ状態モニタ
                else if (_targetPageId == PageId.MONITOR_SERVO)
                {
                    resultCheckedEnableFunction = await LayoutService.IsEnabledServoMonitorAsync(informationSlaveMachine);
                }
                //保守
                else if (_targetPageId == PageId.MAINTENANCE)
                {
                    resultCheckedEnableFunction = await LayoutService.IsEnabledMaintenanceAsync(informationSlaveMachine);
                }
                //コントローラポジション
                else if (_targetPageId == PageId.CON_POS_EDIT_PC || _targetPageId == PageId.CON_POS_LIST)
                {
                    resultCheckedEnableFunction = await LayoutService.IsEnabledPositionAsync(informationSlaveMachine);
                }
                else if (_targetPageId == PageId.CON_ALARM_LIST)
                {
                    resultCheckedEnableFunction = LayoutService.IsEnabledAlarmList(informationSlaveMachine);
                }

                //機能が利用できる場合、データを取得またはページ遷移
                if (resultCheckedEnableFunction.IsResult)
                {
                    //データを取得してから遷移するページ
                    if (_targetPageId == PageId.USER_PARA_EDIT_PC || _targetPageId == PageId.USER_PARA_LIST
                        || _targetPageId == PageId.CON_POS_EDIT_PC || _targetPageId == PageId.CON_POS_LIST || _targetPageId == PageId.CON_ALARM_LIST)
                    {
                        _workingPopup?.ShowPopup(MSG_GETTING_DATA);

                        // 選択したコントローラのIPとスレーブアドレスを設定する
                        string ipAddressController = _connectionManager.GetIpAddressController(idTarget);
                        // AddressSlave is a hex string, so "1A" gives slave address 26. A value
                        // that is not hex throws FormatException.
                        byte slaveAddress = Convert.ToByte(informationSlaveMachine!.AddressSlave, 16);

                        _isOperatedMyself = true;
                        InfoPage.AddressSlave = slaveAddress;
                        InfoPage.IpAddressController = ipAddressController;

                        // データを取得し、結果は非同期処理の完了イベントで受け取る
                        bool resultAcquireData = false;
                        bool isUserParaPage = _targetPageId == PageId.USER_PARA_EDIT_PC || _targetPageId == PageId.USER_PARA_LIST;
                        if (_targetPageId != PageId.CON_ALARM_LIST)
                        {
                            if (isUserParaPage)
                            {
                                //ユーザーパラメーターを取得
                                resultAcquireData = InfoUserParameterService.LoadUserParameter(idTarget);
                            }
                            else
                            {
                                SetInfoDataPositionCon(idTarget);
                                //ポジションデータを取得
                                resultAcquireData = InfoDataPositionCon.UpdateDataPosition();
                            }
                            if (!resultAcquireData)
                            {
                                // A failed request ends with a forced navigation to the home page,
                                // not with a return to this page.
                                _workingPopup?.SetStatus(false, false, isUserParaPage ? MSG_PARAMETER_GET_FAILURE : MSG_POSITION_GET_FAILURE);
                                _isDisableComponents = false;
                                NavigateHomeForce();
                            }
                        }
                        else
                        {
                            // The handler is attached before the request so that a result raised
                            // during the call is not missed. It is detached again when the request
                            // fails.
                            InfoAlarmControlService.ReceivedInfoAlarmListGetResultAsyncProcess += InfoAlarmControlService_ReceivedInfoAlarmListGetResultAsyncProcess;
                            resultAcquireData = InfoAlarmControlService.GetAlarmDataController(idTarget) != null;
                            if (!resultAcquireData)
                            {
                                InfoAlarmControlService.ReceivedInfoAlarmListGetResultAsyncProcess -= InfoAlarmControlService_ReceivedInfoAlarmListGetResultAsyncProcess;
                                _workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFailedRetrieveAlarmList);
                                NavigateHomeForce();   
                            }
                        }
                    }
                    else
                    {
                        PageId nextPageId = _targetPageId;
                        if (_targetPageId == PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION && informationSlaveMachine != null)
                        {
                            nextPageId = GetPageIdMonitorControlEquipmentCommunication(informationSlaveMachine);
                        }

                        Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(nextPageId).Route + "/" + _selectingIdTarget,
                        forceLoad: false, replace: false);
                    }
                }

                //機能が利用できない場合、接続機器選択画面へ遷移
                else
                {
                    if (!string.IsNullOrEmpty(resultCheckedEnableFunction.ErrorMessage))
                    {
                        await ShowAlert(resultCheckedEnableFunction.ErrorMessage);
                    }
                    Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SELECTION_MACHINE).Route}/{(int)_targetPageId}",
                        forceLoad: false, replace: false);
                }
            }
            //SELコントローラのバックアップ
            else if (_targetPageId == PageId.BACKUP_SEL)
            {
                Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(_targetPageId).Route + "/" + CurrentSession?.UserOperateInformation.SelectingIpAddressSel,
                    forceLoad: false, replace: false);
            }
            else if (_dialogInputRange != null)
            {
                _dialogInputRange.InfoAxisGrp[0] = _infoAxisGrp[0];
                _dialogInputRange.InfoAxisGrp[1] = _infoAxisGrp[1];
                // Axis group 1 is the default. Group 2 is chosen only when group 1 is absent and
                // group 2 is present.
                _dialogInputRange.SelectedAxisGrp = (byte)AxisGrpNo.AxisGrpNo1;
                if (_dialogInputRange.InfoAxisGrp[0] == null && (_dialogInputRange.InfoAxisGrp[1] != null))
                {
                    _dialogInputRange.SelectedAxisGrp = (byte)AxisGrpNo.AxisGrpNo2;
                }
                _dialogInputRange.MaxNo = 36000;
                // SelectedAxisGrp is 1-based (1 or 2), so subtracting 1 gives the index into the
                // two-element InfoAxisGrp array.
                if (_dialogInputRange.InfoAxisGrp[_dialogInputRange.SelectedAxisGrp - 1] != null)
                {
                    _dialogInputRange.MaxNo = _dialogInputRange.InfoAxisGrp[_dialogInputRange.SelectedAxisGrp - 1]!.MaxPositionNo;
                }
                InfoPage.IpAddressController = _ipAddressSelController;
                _dialogInputRange.StartPositionNo = SelCurrentOperatingService.StartPositionNo;
                // An end of 36000 is treated as the whole range set by a file load, so the dialog
                // shows the group's real maximum instead.
                if (SelCurrentOperatingService.EndPositionNo == 36000)
                {
                    _dialogInputRange.EndPositionNo = _dialogInputRange.MaxNo;
                }
                else
                {
                    _dialogInputRange.EndPositionNo = SelCurrentOperatingService.EndPositionNo;
                }
                // The axis group selector is shown only when both groups exist.
                _dialogInputRange.IsDisplaySettingAxisGrp = _dialogInputRange.InfoAxisGrp[0] != null && _dialogInputRange.InfoAxisGrp[1] != null;
                _dialogInputRange.OnDialogShow();
            }
        }

        /// <summary>
        /// 機器の種類から制御機器通信モニタの遷移先ページIDを取得する
        /// </summary>
        /// <returns>PageID</returns>
        private PageId GetPageIdMonitorControlEquipmentCommunication(InformationSlaveMachine informationSlaveMachine)
        {
            PageId nextPageId = PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION;

            // TypeMachine.Gatewayのとき
            if (informationSlaveMachine.TypeMachine == TypeSlaveMachine.Gateway)
            {
                nextPageId = PageId.MONITOR_NETWORK_DATA_GW;
            }
            //TypeMachine.Controllerのとき
            else if (informationSlaveMachine.TypeMachine == TypeSlaveMachine.Controller)
            {
                // A series lookup that fails is treated as ControllerSeries.Nothing, so the
                // controller falls through to the parameter 87 check.
                if (!CodeSlaveMachineManagement.GetSeriesController(informationSlaveMachine.CodeSystem, informationSlaveMachine.CodeUnit, out ControllerSeries controllerSeries))
                {
                    controllerSeries = ControllerSeries.Nothing;
                }

                if (controllerSeries == ControllerSeries.EC)
                {
                    nextPageId = PageId.MONITOR_IO;
                }
                else
                {
                    List<UserParameterInformation> userParameters = CallanoSupervisionManager.ParameterManagement.GetUserParameter(
                        informationSlaveMachine.IdTarget!.Value);

                    // User parameter number 87 selects the monitor. An empty value or "0" leads to
                    // the I/O monitor and any other value to the network data monitor. When the
                    // parameter is absent, the generic communication monitor page stays the
                    // target.
                    UserParameterInformation? parameterInformation = userParameters.FirstOrDefault(info => info.Number == 87);

                    if (parameterInformation != null)
                    {
                        //0：標準、1：フルデータ
                        if (string.IsNullOrEmpty(parameterInformation.Value) || parameterInformation.Value == 0.ToString())
                        {
                            nextPageId = PageId.MONITOR_IO;
                        }
                        else
                        {
                            nextPageId = PageId.MONITOR_NETWORK_DATA;
                        }
                    }
                }
            }
            //Driver, RoboPump, ConveyorControlMotorのいずれのとき
            else if (informationSlaveMachine.TypeMachine == TypeSlaveMachine.Driver ||
                informationSlaveMachine.TypeMachine == TypeSlaveMachine.RoboPump ||
                informationSlaveMachine.TypeMachine == TypeSlaveMachine.ConveyorControlMotor)
            {
                nextPageId = PageId.MONITOR_IO;
            }
            return nextPageId;
        }

        private void ReceivedResultAsyncProcess(object? sender, ReceivedResultAsyncProcessEventArgs e)
        {
            // The services raise these events for every subscriber. _isOperatedMyself limits the
            // handling to requests started from this page, and every branch clears it again.
            if (_isOperatedMyself)
            {
                // The event may arrive on a non-renderer thread, so popup updates and navigation
                // are marshalled through InvokeAsync.
                InvokeAsync(() =>
                {
                    string[] infoSlaveMachineFile = [];
                    ushort idTarget = 0;
                    if (_targetPageId == PageId.USER_PARA_EDIT_PC || _targetPageId == PageId.USER_PARA_LIST
                        || _targetPageId == PageId.CON_POS_EDIT_PC || _targetPageId == PageId.CON_POS_LIST
                        || _targetPageId == PageId.CON_ALARM_LIST)
                    {
                        // _selectingIdTarget is parsed only for pages that use the device
                        // dropdown. For other pages idTarget stays 0.
                        idTarget = ushort.Parse(_selectingIdTarget);
                    }
                    switch (e.NameProcess)
                    {
                        case NameAsyncProcess.LoadUserParameter:
                            if (e.Result)
                            {
                                InformationSlaveMachine? informationSlaveMachine = _connectionManager.GetInfoController(idTarget);
                                if (informationSlaveMachine != null)
                                {
                                    // The device information is joined in the order system code,
                                    // unit code, application version, slave address, separated by
                                    // commas.
                                    infoSlaveMachineFile = [informationSlaveMachine.CodeSystem, informationSlaveMachine.CodeUnit, informationSlaveMachine.VersionApplication, informationSlaveMachine.AddressSlave];
                                    InfoUserParameterService.InfoSlaveMachineFile = string.Join(ResourceNotLanguage.Comma, infoSlaveMachineFile);
                                }
                                OnWorkingPopupOkButtonClicked();
                                RedirectPage();
                            }
                            else
                            {
                                UpdateWorkStatus(false, string.Empty, MSG_PARAMETER_GET_FAILURE);
                            }
                            _isOperatedMyself = false;
                            break;
                        case NameAsyncProcess.UpdatePosition:
                            // SEL position data read from the controller: its pages take no address in the route.
                            if (e.Result)
                            {
                                OnWorkingPopupOkButtonClicked();
                                Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(_targetPageId).Route, forceLoad: false, replace: false);
                            }
                            else
                            {
                                UpdateWorkStatus(false, string.Empty, MSG_POSITION_GET_FAILURE);
                            }
                            _isOperatedMyself = false;
                            break;
                        default:
                            _isOperatedMyself = false;
                            break;
                    }
                });
            }
        }

        private void InfoDataPositionCon_ReceivedResultUpdateDataPosition(object? sender, ReceivedResultUpdateDataPositionEventArgs e)
        {
            if (_isOperatedMyself)
            {
                if (e.Result)
                {
                    if (_targetPageId == PageId.CON_POS_EDIT_PC || _targetPageId == PageId.CON_POS_LIST)
                    {
                        ushort idTarget = ushort.Parse(_selectingIdTarget);
                        InformationSlaveMachine? informationSlaveMachine = _connectionManager.GetInfoController(idTarget);
                        if (informationSlaveMachine != null)
                        {
                            string[] infoSlaveMachineFile = [informationSlaveMachine.CodeSystem, informationSlaveMachine.CodeUnit, informationSlaveMachine.VersionApplication, informationSlaveMachine.AddressSlave];
                            InfoDataPositionCon.InfoSlaveMachineFile = string.Join(ResourceNotLanguage.Comma, infoSlaveMachineFile);
                        }
                    }
                    OnWorkingPopupOkButtonClicked();
                    RedirectPage();
                }
                else
                {
                    UpdateWorkStatus(false, string.Empty, MSG_POSITION_GET_FAILURE);
                }
                _isOperatedMyself = false;
            }
        }

        private void ControlActuatorCon_ReceivedResultOperateActuatorJogSwitch(object? sender, ControlTestOperationActuatorEventArgs e)
        {
            if (_isOperatedMyself)
            {
                if (!e.IsResult)
                {
                    _workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFailedDisableJogSwitch);
                    return;
                }
                else
                {
                    bool resultGetDataAlarm = InfoAlarmControlService.GetAlarmDataController(e.IdTarget) != null;
                    if (!resultGetDataAlarm)
                    {
                        _workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFailedRetrieveAlarmList);
                        return;
                    }
                }
            }
        }        

        private void InfoAlarmControlService_ReceivedInfoAlarmListGetResultAsyncProcess(object? sender, ReceivedInfoAlarmListGetResultEventArgs e)
        {
            if (_isOperatedMyself)
            {
                // The alarm-list handler is one-shot. It detaches itself before navigating so that
                // a later result does not redirect again.
                InfoAlarmControlService.ReceivedInfoAlarmListGetResultAsyncProcess -= InfoAlarmControlService_ReceivedInfoAlarmListGetResultAsyncProcess;
                OnWorkingPopupOkButtonClicked();
                RedirectPage();
                _isOperatedMyself = false;
            }
        }

        private void RedirectPage()
        {
            if (string.IsNullOrEmpty(_selectedFilePath))
            {
                Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(_targetPageId).Route}/{IpAddress}/{SlaveAddress}",
                    forceLoad: false, replace: false);
            }
            else
            {
                // A file load passes its name in "fn". Controller loads pass the IP and slave
                // address in the route instead, so the target page can reload.
                Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(_targetPageId).Route + "?fn=" + _selectedFilePath,
                forceLoad: false, replace: false);
            }
        }

        private void OnDialogInputRangeOkButtonClicked()
        {
            if (_dialogInputRange != null)
            {
                InvokeAsync(() =>
                {
                    _workingPopup?.ShowPopup(MSG_GETTING_DATA);
                    bool resultReadFile = InfoDataPositionSel.UpdateDataPosition(_dialogInputRange.SelectedAxisGrp,
                    _dialogInputRange.StartPositionNo, _dialogInputRange.EndPositionNo);
                    if (resultReadFile == true)
                    {
                        SelCurrentOperatingService.AxisGrpNo = _dialogInputRange.SelectedAxisGrp;
                        SelCurrentOperatingService.StartPositionNo = _dialogInputRange.StartPositionNo;
                        SelCurrentOperatingService.EndPositionNo = _dialogInputRange.EndPositionNo;
                        // The flag is set only after a successful request, so only that request's
                        // result event is handled here.
                        _isOperatedMyself = true;
                    }
                    else
                    {
                        _workingPopup?.SetStatus(false, false, MSG_POSITION_GET_FAILURE);
                        _isDisableComponents = false;
                    }
                    RequestRender();
                });
            }
        }

        private void OnDialogInputRangeCancelButtonClicked()
        {
            _isDisableComponents = false;
            RequestRender();
        }

        /// <summary>
        /// The popup always ends in the not-working state. It shows the success message only when
        /// isSuccessful is true.
        /// </summary>
        private void UpdateWorkStatus(bool isSuccessful, string successfulMessage, string failureMessage)
        {
            string message = successfulMessage;
            if (!isSuccessful)
            {
                message = failureMessage;
            }
            _workingPopup?.SetStatus(false, isSuccessful, message);
        }

        /// <summary>
        /// The close is queued through InvokeAsync because callers may run on the file-read
        /// background task.
        /// </summary>
        private void OnWorkingPopupOkButtonClicked()
        {
            InvokeAsync(() =>
            {
                _isDisableComponents = false;
                _isReadingFile = false;
                _workingPopup?.HidePopup();
                RequestRender();
            });
        }

        private List<SelectedItemData> GetSelectedItemDatas()
        {
            List<SelectedItemData> selectedItemDatas = new List<SelectedItemData>();
            Dictionary<ushort, TeachingSoftware.Data._40_FunctionCommunication.TypeCon.DisplayControllerInformation> displayControllerInformations = GetDisplayConControllerInformations();
            foreach (KeyValuePair<ushort, TeachingSoftware.Data._40_FunctionCommunication.TypeCon.DisplayControllerInformation> con in _selectionItemsLoadingCon)
            {
                string errorName = string.Empty;
                bool isDisable = false;

                // A device missing from the fresh connection list is shown as offline and
                // disabled. The dropdown itself lists the snapshot taken in OnParametersSetAsync.
                if (displayControllerInformations.ContainsKey(con.Key))
                {
                    TeachingSoftware.Data._76_FunctionCommon.TypeCon.ReceivedDataCheck check = CallanoSupervisionManager.PositionDataManagement.CheckPositionStatusGetMachine(con.Key);

                    if (check.IsResult == false)
                    {
                        isDisable = true;
                        InformationSlaveMachine? infoSlaveMachine = _connectionManager.GetInfoController(con.Key);

                        if (infoSlaveMachine != null)
                        {
                            TypeActuator typeActuator = CallanoSupervisionManager.ApplicationControlService.ApplicationControlGui.GetTypeActuatorSlaveMachine(con.Key, string.Empty);
                            AlarmDataTable alarmDataTable = new AlarmDataTable(infoSlaveMachine.CodeSystem, infoSlaveMachine.CodeUnit, TypeCommunication.EtherNet,
                                AlarmDataTable.JudgeDeviceSupportPress(CallanoSupervisionManager.ApplicationControlService.ApplicationControlGui, infoSlaveMachine.IdTarget),
                                AlarmDataTable.JudgeDeviceAlarm0EE(CallanoSupervisionManager.ApplicationControlService.ApplicationControlGui, infoSlaveMachine.IdTarget), typeActuator);
                            // DetailInformations must contain at least one element, because First
                            // throws on an empty sequence.
                            AlarmDisplayData[]? alarmDisplayData = alarmDataTable.GetAlarmDisplayData(check.CodeJudgement.ToString(ResourceNotLanguage.Hexa4), check.DetailInformations.First());

                            // The "AlarmNameCodeFFFF" name is not used as a label. In that case
                            // the generic error text below is shown instead.
                            if (alarmDisplayData != null && alarmDisplayData.Length > 0 && alarmDisplayData.First().Name != "AlarmNameCodeFFFF")
                            {
                                errorName = string.Format(ResourceJapanese.ErrorNodeFormat, alarmDisplayData.First().Name);
                            }
                        }

                        if (string.IsNullOrEmpty(errorName))
                        {
                            errorName = ResourceJapanese.ErrorNodeText;
                        }
                    }
                }
                else
                {
                    errorName = string.Format(ResourceJapanese.ErrorNodeFormat, ResourceJapanese.OffLine);
                }

                // An entry is disabled exactly when an error label was set, whatever isDisable
                // held before.
                isDisable = !string.IsNullOrEmpty(errorName);

                string displayName = string.Format(ResourceNotLanguage.HardwareMonitorComboBoxFormat, con.Value.IpAddress,
                    string.Format(ResourceNotLanguage.FormatAxisMonitorNameController, con.Value.NumberControllerDisplay, con.Value.NameControllerSystem, con.Value.NameControllerUser), errorName);

                selectedItemDatas.Add(new SelectedItemData(con.Key, displayName, isDisable));
            }
            return selectedItemDatas;
        }

        #endregion

        #region アラームリスト
        /// <summary>
        /// アラームリストのファイル読み込みを行います
        /// </summary>
        /// <returns>ファイルの読み込みが成功した場合はtrue. 失敗した場合はfalseを返します</returns>
        private bool LoadAlarmInfoListDataFile()
        {
            _workingPopup?.ShowPopup(MSG_READING_FILE);

            ushort? idTargetToReadFile = GetIdTargetToReadFile();
            if (idTargetToReadFile.HasValue)
            {
                //読み込まれたファイルのアラームリスト情報を取得
                bool resultReadFile = InfoAlarmControlService.GetAlarmDataFile(idTargetToReadFile.Value, _temporaryFilePath);

                File.Delete(_temporaryFilePath);

                if (resultReadFile)
                {
                    //ダイアログを閉じる
                    OnWorkingPopupOkButtonClicked();
                    RedirectPage();
                    return true;
                }
                UpdateWorkStatus(false, string.Empty, MSG_READING_POSITIONDATA_FILE_FAILURE_DATA_ILLEGULAR);
                File.Delete(_temporaryFilePath);
            }
            else
            {
                UpdateWorkStatus(false, string.Empty, MSG_RESERVE_FILE_FAILURE);
                File.Delete(_temporaryFilePath);
            }
            return false;
        }
        #endregion

    }
}
