using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout.PageMenu;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.UserActivity;


namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataList
{
    public partial class JogControlPage
    {
        private bool _isExitPosition;

        private readonly Shared.Routing.PageRoute _pageRoute = Shared.Routing.PageRouteProvider.GetPageRoute(Shared.Routing.Enumeration.PageId.SEL_INCHING_JOG);

        private string PageTitle => _pageRoute.Name;

        private string _selectedDisplayType = _displayTypes[0];


        [Inject]
        InfoConnectionService InfoConnectionService { get; set; }

        /// <summary>ページ遷移機能</summary>
        [Inject]
        NavigationManager Navigation { get; set; }

        /// <summary>メインレイアウトサービス</summary>
        [Inject]
        MainLayoutService LayoutService { get; set; }

        [Inject]
        PositionPageMenuController PositionMenuController { get; set; }

        /// <summary>現在選択しているSEL軸・SEL通信情報</summary>
        [Inject]
        InfoSelCurrentOperatingService SelCurrentOperatingService { get; set; }

        /// <summary>試運転（アクチュエータ制御）サービス</summary>
        [Inject]
        ControlTestOperationActuatorService ActuatorService { get; set; }

        [Inject]
        InfoDataPositionService DataPositionService { get; set; }

        [Inject] InfoPageService InfoPage { get; set; }

        private string _ipAddressController = string.Empty;
        private string _axisGrpNoTitle = string.Empty;
        private static readonly string[] _displayTypes = { "軸別ステータス", "操作設定" };

        private SelControllerLibrary.Data.InfoAxisGrp _infoAxis = new SelControllerLibrary.Data.InfoAxisGrp();
        private SelControllerLibrary.Data.ParameterAxisCtrl _paramAxisOperation = new SelControllerLibrary.Data.ParameterAxisCtrl();

        private string _popupTitle = string.Empty;
        private string _popupMessage = string.Empty;
        private Button[] _popupButtons = Array.Empty<Button>();
        private bool _popupVisible = false;
        private bool _isCheckedPosition = true;


        private Func<Button, Task>? _onPopupButtonClicked;
        private StatusCategory _statusCategory;
        private byte _axisGrpNo;
        private const decimal DEF_INCHING = 0m;
        private bool _isMovingJog;
        private InchingJogControlArea? _controlArea;

        #region ポジションデータ保存ダイアログ用メッセージ

        private const string MSG_POSITION_SAVE_CHECK = @"ポジションデータを保存します。<br>よろしいですか？";

        private const string MSG_POSITION_SAVING = @"ポジションデータを保存中です。";
        private const string MSG_POSITION_SAVE_SUCCESSFUL = @"ポジションデータを保存しました。";

        private const string MSG_POSITION_SAVE_NO_POSITION_FILE_INFORMATION = @"ポジションデータのファイル情報がありません。";
        private const string MSG_POSITION_SAVE_NO_EXTENSIONS = @"対応する拡張子情報がありません。";
        private const string MSG_POSITION_SAVE_FAILURE = @"ポジションデータの保存に失敗しました。";

        private const string MSG_FINISH_SEL_POSITION_SAVE_CHECK = @"ポジションデータが変更されています。<br>ファイルに保存しますか？";

        #endregion

        #region ポジションデータ転送ダイアログ用メッセージ

        private const string MSG_POSITION_TRANSFER_CHECK = @"ポジションデータを転送します。<br>よろしいですか？";

        private const string MSG_POSITION_TRANSRATING = @"ポジションデータを転送中です。<br>{0}%";
        private const string MSG_POSITION_TRANSRATE_SUCCESSFUL = @"ポジションデータを転送しました。";
        private const string MSG_POSITION_TRANSRATE_SUSPEND = @"ポジションデータ転送を中断しました。";

        private const string MSG_POSITION_TRANSRATE_CHECK_EXIST_DATA_ILLEGULAR = @"転送できないデータが存在します。<br>ポジションデータの内容をご確認ください。";
        private const string MSG_POSITION_TRANSRATE_FAILURE_DATA_ILLEGULAR = @"ポジションデータ転送に失敗しました。<br>ポジションデータの内容をご確認ください。";
        private const string MSG_POSITION_TRANSRATE_FAILURE_CONNECT = @"ポジションデータ転送に失敗しました。<br>コントローラとの接続をご確認ください。";

        #endregion

        #region フラッシュROM書込みのダイアログ用メッセージ

        private const string MSG_WRITING_FROM = @"フラッシュROMに書込み中です。";
        private const string MSG_WRITE_FROM_SUCCESSFUL = @"フラッシュROMの書込みが完了しました。";
        private const string MSG_WRITE_FROM_FAILURE = @"フラッシュROMの書込みに失敗しました。";

        private const string MSG_FINISH_SEL_POSITION_TRANSFER_CHECK = @"ポジションデータが変更されています。({0})<br>対象のコントローラーへ転送しますか？";

        #endregion

        private PageTransitionLock? _pageTransitionLock;
        private FlashRomWriteConfirmation? _flashRomWriteConfirm;
        private bool _isCheckedProgram = false;
        private bool _isCheckedSymbol = false;
        private bool _isCheckedParameter = false;
        private WorkingPopup? _workingPopup;
        private string _workingPopupMessage = string.Empty;

        protected override void OnInitialized()
        {
            base.OnInitialized();

            LayoutService.PageMenuController = this.PositionMenuController;

            InfoPage.PageId = TeachingSoftware.Shared.Routing.Enumeration.PageId.SEL_INCHING_JOG;
            InfoPage.Name = "インチング・ジョグ操作(SEL)";

            _ipAddressController = InfoPage.IpAddressController;

            var sel = Services._00_FunctionBasicApplication.SelCtrlManager.Instance.GetControlSel(_ipAddressController);

            ActuatorService.SetControlSel(sel);
            DataPositionService.SetControlSel(sel);

            _selectedDisplayType = _displayTypes[0];

            // Detach first so that a re-initialisation cannot register the same handler twice on
            // these shared services.
            InfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
            DataPositionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;

            InfoConnectionService.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;
            DataPositionService.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;

            _axisGrpNo = SelCurrentOperatingService.AxisGrpNo;
            _axisGrpNoTitle = string.Format("[軸グループNo.{0}]", _axisGrpNo);

            var infSelAxisGrp = InfoConnectionService.GetInfoAxisGrp(_ipAddressController, _axisGrpNo);
            if (infSelAxisGrp != null)
            {
                _infoAxis = infSelAxisGrp;
            }

            InitValues();
        }

        /// <summary>
        /// Copies the speed, acceleration, deceleration and inching settings saved for this axis
        /// group, if there are any. Dispose writes them back, so settings carry over between
        /// visits.
        /// </summary>
        private void InitValues()
        {
            if (SelCurrentOperatingService != null)
            {
                // The first page to open a group starts its settings from the group's defaults.
                SelCurrentOperatingService.ParamAxisCtrls.TryAdd(_axisGrpNo, new SelControllerLibrary.Data.ParameterAxisCtrl { Vel = _infoAxis.DefSpeed, Acc = _infoAxis.DefAccelaretion, Dcl = _infoAxis.DefDeceleration });
                if (SelCurrentOperatingService.ParamAxisCtrls.ContainsKey(_axisGrpNo))
                { 
                    _paramAxisOperation.Vel = SelCurrentOperatingService.ParamAxisCtrls[_axisGrpNo].Vel;
                    _paramAxisOperation.Acc = SelCurrentOperatingService.ParamAxisCtrls[_axisGrpNo].Acc;
                    _paramAxisOperation.Dcl = SelCurrentOperatingService.ParamAxisCtrls[_axisGrpNo].Dcl;
                    _paramAxisOperation.Inch = SelCurrentOperatingService.ParamAxisCtrls[_axisGrpNo].Inch;
                }
            }
            else
            {
                _paramAxisOperation.Vel = _infoAxis.DefSpeed;
                _paramAxisOperation.Acc = _infoAxis.DefAccelaretion;
                _paramAxisOperation.Dcl = _infoAxis.DefDeceleration;
                _paramAxisOperation.Inch = 0m;

            }
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            if (firstRender)
            {
                PositionMenuController.OnMoveSelPositionDataPage += OnMoveSelPositionDataPage;

                if (_workingPopup != null)
                {
                    _workingPopup.OnOkButtonPushed += OnWorkingPopupOkButtonClicked;
                }

                // Remove before adding so each confirmation event has exactly one subscription
                // from this page.
                _flashRomWriteConfirm!.OnOkButtonClickedEvent -= FrashRomWriteConfirmOkClicked;
                _flashRomWriteConfirm!.OnCancelButtonClickedEvent -= FrashRomWriteConfirmCancelClicked;

                _flashRomWriteConfirm!.OnOkButtonClickedEvent += FrashRomWriteConfirmOkClicked;
                _flashRomWriteConfirm!.OnCancelButtonClickedEvent += FrashRomWriteConfirmCancelClicked;

                // Restarts monitoring so the service only watches the axis group chosen on this
                // page.
                ActuatorService.StopMonitor();
                ActuatorService.TargetGrpAxisNo = _axisGrpNo;
                ActuatorService.StartMonitor();

                
            }

            await Task.Delay(1000);
            // Runs after every render, not just the first: after a one-second wait, navigation
            // stays locked while DataPositionService reports unsent position changes, so the
            // leave-confirmation flow in OnPageNavigatePrevented is triggered.
            await _pageTransitionLock!.SetIsNavigationAllowed(!DataPositionService.CheckIsChangeAllData());
        }

        /// <summary>
        /// Jog and inch buttons are enabled only while the servo is on.
        /// </summary>
        private void OnActuatorStatusReceived(bool isServoOn, bool isCompletedHM)
        {
            _controlArea!.SetControlActive(isServoOn);
            InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// Saves the edited motion settings back for the current axis group. If the group has no
        /// entry yet, the changes are dropped.
        /// </summary>
        public void Dispose()
        {
            InfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
            DataPositionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
            PositionMenuController.OnMoveSelPositionDataPage -= OnMoveSelPositionDataPage;

            if (SelCurrentOperatingService.ParamAxisCtrls.ContainsKey(_axisGrpNo))
            {
                SelCurrentOperatingService.ParamAxisCtrls[_axisGrpNo].Vel = _paramAxisOperation.Vel;
                SelCurrentOperatingService.ParamAxisCtrls[_axisGrpNo].Acc = _paramAxisOperation.Acc;
                SelCurrentOperatingService.ParamAxisCtrls[_axisGrpNo].Dcl = _paramAxisOperation.Dcl;
                SelCurrentOperatingService.ParamAxisCtrls[_axisGrpNo].Inch = _paramAxisOperation.Inch;
            }
        }

        /// <summary>
        /// A press starts motion. A release only stops the axes in jog mode (Inch is 0). An inching
        /// move is left to finish its set distance.
        /// </summary>
        private async Task OnPlusButtonClickStateChanged(bool isClick)
        {
            if (!isClick)
            {
                if( _paramAxisOperation.Inch == 0m)
                { 
                    AddStopTask();
                }
                return;
            }

            AddInchingJogTask(isBack: false);
        }

        private async Task OnJogMinusButtonClickStateChanged(bool isClick)
        {
            if (!isClick)
            {
                if (_paramAxisOperation.Inch == 0m)
                {
                    AddStopTask();
                }
                return;
            }

            AddInchingJogTask(isBack: true);
        }

        private void AddInchingJogTask (bool isBack)
        {
            // Axis numbers are 1-based, so they are shifted to index infoAxes. If any selected
            // axis is a synchro slave, nothing moves.
            foreach (int axisNo in _paramAxisOperation.TgtAxisNo)
            {
                if (_infoAxis.infoAxes[axisNo - 1].TypeSynchro == SelControllerLibrary.Enum.TypeSynchro.Slave)
                {
                    this.ShowPopupMenu("エラー", Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis, OnErrorDialogOkClicked, default(Button));
                    return;
                }
            }

            // Set on the shared settings before copying, so the copy sent to the service carries
            // the direction.
            _paramAxisOperation.IsPlus = !isBack;

            var paramAxisOperation = _paramAxisOperation.Copy();
            // A speed of 0 is replaced only in the copy sent to the service, so the setting the
            // operator sees stays 0.
            if( paramAxisOperation.Vel == 0)
            {
                paramAxisOperation.Vel = _infoAxis.DefSpeed;
            }

            bool actSuccess = ActuatorService.OperateJogInching(paramAxisOperation);
            if (!actSuccess)
            {
                // Inch equal to 0 means jog, and any other value means inching. The error text
                // follows the mode.
                if (_paramAxisOperation.Inch == 0m)
                {
                    this.ShowPopupMenu("エラー", "ジョグ動作に失敗しました。", OnErrorDialogOkClicked, default(Button));
                }
                else
                {
                    this.ShowPopupMenu("エラー", "インチング動作に失敗しました。", OnErrorDialogOkClicked, default(Button));
                }
                return;
            }
            _isMovingJog = true;
        }

        private async Task OnStopButtonClickStateChanged(bool isClick)
        {
            if(isClick)
                AddStopTask();
        }

        private void AddStopTask ()
        {
            bool actSuccess = ActuatorService.StopActuator(_paramAxisOperation.TgtAxisNo);
            // Cleared even if the stop command fails, so the status view no longer treats the axes
            // as jogging.
            _isMovingJog = false;
            if (!actSuccess)
            {
                ShowPopupMenu("エラー", "軸停止に失敗しました。", OnErrorDialogOkClicked, default(Button));
            }
        }

        private async Task OnErrorDialogOkClicked(Button button)
        {
            ClosePopupMenu();
        }

        /// <summary>
        /// Only one popup can be shown at a time. A new call replaces the title, message, buttons
        /// and click handler of any open popup.
        /// </summary>
        private void ShowPopupMenu(string title, string message, Func<Button, Task> onPopupButtonClicked, params Button[] buttons)
        {
            _popupTitle = title;
            _popupMessage = message;
            _popupButtons = buttons;
            _onPopupButtonClicked = onPopupButtonClicked;

            _popupVisible = true;
            StateHasChanged();
        }

        private void ClosePopupMenu()
        {
            _popupTitle = string.Empty;
            _popupMessage = string.Empty;
            _popupButtons = Array.Empty<Button>();
            _onPopupButtonClicked = null;

            _popupVisible = false;
            StateHasChanged();
        }

        private async Task OnPopupButtonClickedHandler(Button button)
        {
            if (_onPopupButtonClicked != null)
            {
                await _onPopupButtonClicked.Invoke(button);
            }
        }

        /// <summary>
        /// The page menu is going to the position data page, so the unsent-changes prompt is
        /// skipped for that move.
        /// </summary>
        private async Task OnMoveSelPositionDataPage()
        {
            await _pageTransitionLock!.SetIsNavigationAllowed(true);
        }

        /// <summary>
        /// Called when the transition lock blocks navigation. Returning true lets the navigation
        /// proceed, false keeps the operator on this page. The Yes path always returns false,
        /// because a successful transfer only unlocks navigation later, from the TransferPosition
        /// callback.
        /// </summary>
        private async ValueTask<bool> OnPageNavigatePrevented(bool canNavigate)
        {
            this.LayoutService.PageMenuController = this.PositionMenuController;

            // 軸測定設定の変更があるかチェック
            if (DataPositionService.CheckIsChangeAllData())
            {
                // The popup handler completes this source, so the method waits here until the
                // operator picks Cancel, No or Yes.
                var userSelecting = new TaskCompletionSource<Button>();
                string ipAddress = Services._40_FunctionCommunication.TypeSel.ConnectionManagerSel.Instance.IpAddressFromConnectPage;

                ShowPopupMenu("確認", String.Format(MSG_FINISH_SEL_POSITION_TRANSFER_CHECK, ipAddress)
                              , async button =>
                              {
                                  userSelecting.SetResult(button);
                                  await Task.CompletedTask;
                              }
                              , Button.Cancel, Button.No, Button.Yes
                );

                var selectedButton = await userSelecting.Task;
                ClosePopupMenu();

                // 「キャンセル」の場合。動作を止める
                if (selectedButton == Button.Cancel)
                {
                    return false;
                }

                // 「いいえ」の場合。ページ遷移を許可する
                if (selectedButton == Button.No)
                {
                    return true;
                }else{
                    // Marks the exit flow as running. ReceivedResultAsyncProcess ignores
                    // TransferPosition results while this is false, and the working-popup OK and
                    // flash-ROM cancel handlers only navigate home while it is true.
                    _isExitPosition = true;
                    _workingPopup?.ShowPopup(String.Format(MSG_POSITION_TRANSRATING, 0));

                    // SELポジション数を取得
                    int maxPosNo = 36000;

                    var infAxisGrp = InfoConnectionService.GetInfoAxisGrp(_ipAddressController, SelCurrentOperatingService.AxisGrpNo);

                    if (infAxisGrp != null)
                    {
                        maxPosNo = infAxisGrp.MaxPositionNo;
                    }

                    // Validates the selected position range before anything is sent. Any reported
                    // item blocks the transfer, clears the exit flag and keeps the page.
                    var illegularData = DataPositionService.CheckDataPosition(true, SelCurrentOperatingService.StartPositionNo, SelCurrentOperatingService.EndPositionNo, 1, maxPosNo, SelCurrentOperatingService.AxisGrpNo);
                    if (illegularData != null && illegularData.Count > 0)
                    {
                        var errors = new List<PositionDataEdit.PositionDataEdit.ErrorInfo>();
                        foreach (int posNo in illegularData.Keys)
                        {
                            foreach (SelControllerLibrary.Enum.TypeItemPositionData item in illegularData[posNo].Keys)
                            {
                                errors.Add(new PositionDataEdit.PositionDataEdit.ErrorInfo(item, posNo, illegularData[posNo][item]));
                            }
                        }

                        if (errors.Count > 0)
                        {
                            StateHasChanged();

                            UpdateWorkStatus(false, string.Empty, MSG_POSITION_TRANSRATE_CHECK_EXIST_DATA_ILLEGULAR);
                            _isExitPosition = false;
                            return false;
                        }
                    }
                    
                    // SELポジションデータ送信開始
                    bool transferStart = DataPositionService.TransferDataPosition(_axisGrpNo,_infoAxis.CntAxis, 1, maxPosNo);

                    if (!transferStart)
                    {
                        UpdateWorkStatus(false, string.Empty, MSG_POSITION_TRANSRATE_FAILURE_DATA_ILLEGULAR);
                        _isExitPosition = false;
                    }
                    return false;
                }
            }
            return true;
        }

        #region 非同期処理結果のコールバック

        /// <summary>
        /// 非同期処理結果コールバック
        /// </summary>
        private void ReceivedResultAsyncProcess(object? sender, ReceivedResultAsyncProcessEventArgs e)
        {
            switch (e.NameProcess)
            {
                // ポジションデータ転送
                case NameAsyncProcess.TransferPosition:

                    // Transfer results outside the leave flow are not handled by this page.
                    if (_isExitPosition)
                    {
                        // 転送成功した場合
                        if (e.Result)
                        {
                            // 進捗状況が100％の場合
                            if (100 <= e.RateProgress)
                            {
                                InvokeAsync(async () =>
                                {
                                    // Unlocks navigation so the later NavigateTo home goes through
                                    // without showing the transfer prompt again.
                                    await _pageTransitionLock!.SetIsNavigationAllowed(true);
                                });

                                _workingPopupMessage = MSG_POSITION_TRANSRATE_SUCCESSFUL;
                                UpdateWorkStatus(e.Result, MSG_POSITION_TRANSRATE_SUCCESSFUL, String.Empty);
                            }
                            else if (_workingPopup != null)
                            {
                                _workingPopupMessage = String.Format(MSG_POSITION_TRANSRATING, e.RateProgress);
                                InvokeAsync(StateHasChanged);
                            }
                        }
                        else
                        {
                            _isExitPosition = false;
                            UpdateWorkStatus(e.Result, string.Empty, MSG_POSITION_TRANSRATE_FAILURE_CONNECT);
                        }
                    }
                    break;

                // フラッシュROM書込み
                case NameAsyncProcess.WriteFROM:
                    // Clears the exit flag whether the write succeeds or fails, so the
                    // working-popup OK handler does not navigate home after a flash-ROM write.
                    _isExitPosition = false;
                    UpdateWorkStatus(e.Result, MSG_WRITE_FROM_SUCCESSFUL, MSG_WRITE_FROM_FAILURE);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The write only starts here. The result comes back as WriteFROM through
        /// ReceivedResultAsyncProcess. If the write cannot start, the failure is shown right away.
        /// </summary>
        private void FrashRomWriteConfirmOkClicked(bool isProgram, bool isSymbol, bool isPosition, bool isParameter)
        {
            _flashRomWriteConfirm!.HidePopup();
            _workingPopup?.ShowPopup(MSG_WRITING_FROM);

            // フラッシュROM書込み 開始
            bool writeFromStart = InfoConnectionService.WriteFROM(_ipAddressController, isProgram, isSymbol, isPosition, isParameter);

            // フラッシュROM書込み 失敗した場合
            if (!writeFromStart)
            {
                _isExitPosition = false;
                UpdateWorkStatus(false, string.Empty, MSG_WRITE_FROM_FAILURE);
            }

            StateHasChanged();
        }

        private void FrashRomWriteConfirmCancelClicked()
        {
            _flashRomWriteConfirm!.HidePopup();
            StateHasChanged();

            // Cancelling the flash-ROM write during the leave flow still leaves the page, because
            // the transfer has already completed.
            if (_isExitPosition)
            {
                _isExitPosition = false;
                Navigation.NavigateTo(Shared.Routing.PageRouteProvider.GetPageRoute(Shared.Routing.Enumeration.PageId.HOME).Route);
            }
        }

        private void UpdateWorkStatus(bool isSuccessful, string successfulMessage, string failureMessage)
        {
            string message = successfulMessage;

            if (!isSuccessful)
            {
                message = failureMessage;
            }

            _workingPopup?.SetStatus(false, isSuccessful, message);
        }
        private void OnWorkingPopupOkButtonClicked()
        {
            _workingPopup?.HidePopup();
            // The message text is compared, rather than a state, to tell a finished transfer,
            // which leads on to the flash-ROM prompt, from any other successful status.
            if (_workingPopupMessage == MSG_POSITION_TRANSRATE_SUCCESSFUL)
            {
                if (_isExitPosition)
                {
                    _flashRomWriteConfirm!.ShowPopup();
                }
            }
            else if (_workingPopup?.IsSuccessful ?? false)
            {
                if (_isExitPosition)
                {
                    Navigation.NavigateTo(Shared.Routing.PageRouteProvider.GetPageRoute(Shared.Routing.Enumeration.PageId.HOME).Route);
                }
            }
        }

        #endregion
    }
}
