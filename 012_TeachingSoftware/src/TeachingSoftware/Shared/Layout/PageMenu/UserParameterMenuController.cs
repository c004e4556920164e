using System.Threading.Tasks;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Controlling._91_ParameterManagement.TypeCon.UserParameter;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Data._81_FunctionSoftwareReset.TypeCon.EventArgs;
using TeachingSoftware.Data._91_ParameterManagement.TypeCon;
using TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterEdit;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._41_FunctionParameter.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.CircuitId;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Services._81_FunctionSoftwareReset.TypeCon;
using TeachingSoftware.Services._82_FunctionModeAction;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.JSInterop;
using System.IO;

namespace TeachingSoftware.Shared.Layout.PageMenu
{
    public class UserParameterMenuController : PageMenuControllerBase
    {


        private string MSG_PARAMETER_SAVING = "パラメーターを保存中です。";
        private string MSG_PARAMETER_CHECK_SAVE = "パラメーターを保存します。<br>よろしいですか？";
        private string MSG_PARAMETER_SAVE_SUCCESSFUL = "パラメーターを保存しました。";
        private string MSG_PARAMETER_SAVE_FAILURE = "パラメーターの保存に失敗しました。";

        private string MSG_PARAMETER_TRANSRATING = "パラメーターを転送中です。";
        private string MSG_PARAMETER_CHECK_TRANSFER = "パラメーターを転送します。<br>よろしいですか？";
        private string MSG_PARAMETER_TRANSRATE_SUCCESSFUL = "パラメーターを転送しました。";
        private string MSG_PARAMETER_TRANSRATE_FAILURE_DATA_ILLEGULAR = "パラメーター転送に失敗しました。<br>パラメーターの内容をご確認ください。";
        private string MSG_PARAMETER_TRANSRATE_FAILURE_CONNECT = "パラメーター転送に失敗しました。<br>コントローラとの接続をご確認ください。";
        private string MSG_PARAMETER_TRANSRATE_INVALID_OFFLINE = "オフラインではパラメーター転送は行えません。";

        private const string MSG_USERPARA_NOT_NECESSARY_TRANSFER = "パラメーターが変更されていないため、転送は不要です。";






        private InfoUserParameterService UserParameterService { get; }
        private InfoModeActionService InfoModeActionService { get; }
        private UserParameterDataStore UserParameterDataStore { get; }


        private static readonly PageId[] USER_PARAMETER_PAGES = { PageId.USER_PARA_EDIT_PC, PageId.USER_PARA_LIST, PageId.USER_PARA_EDIT_MOBILE };
        /// <summary>
        /// Pages where user parameters are being edited (the PC edit page among them: its save's Yes is taken below).
        /// </summary>
        private bool IsEditUserParameter => (InfoPageService.PageId == PageId.USER_PARA_EDIT_PC || InfoPageService.PageId == PageId.USER_PARA_LIST || InfoPageService.PageId == PageId.USER_PARA_EDIT_MOBILE || InfoPageService.PageId == PageId.USER_PAEA_SIMPLE_SETTING);
        /// <summary>
        /// Set only by the Yes button on an edit page and read after a confirmation loop; it
        /// carries the user's answer from the popup event to the waiting method.
        /// </summary>
        private bool _isExecuteParameter = false;

        public UserParameterMenuController(CallanoSupervisionManager callanoSupervisionManager, ApplicationControlOfflineService applicationControlOfflineService, InfoUserParameterService userParameterService, UserParameterDataStore userParameterDataStore, InfoModeActionService infoModeActionService, InfoPageService infoPage, NavigationManager navigationManager, MainLayoutService layoutService, InfoConnectionService infoConnectionServiceCon, AuthenticationStateManager authenticationStateManager, LocalStorageService localStorageService, IJSRuntime js) : base(callanoSupervisionManager, applicationControlOfflineService, ConnectionManager.Instance, infoPage, navigationManager, layoutService, infoConnectionServiceCon, authenticationStateManager, localStorageService, js)
        {
            UserParameterService = userParameterService;
            UserParameterDataStore = userParameterDataStore;
            InfoModeActionService = infoModeActionService;

            // Popup and reset events are hooked only while a user parameter page is shown, so
            // other pages' popups do not run this controller's handlers.
            NavigationManager.RegisterLocationChangingHandler(LocationChangingHandler);
            if (IsUserParameterPage(NavigationManager.Uri))
            {
                RegisterEvents();
            }
        }

        public async override Task SetMenuAsync()
        {
            await base.SetMenuAsync();
            List<UnderMenuItem> menuItems = new List<UnderMenuItem>();

            // The list item is offered on the mobile edit and simple setting pages, but not on the
            // list page itself.
            var isEnableUserParameterList = IsEditUserParameter && InfoPageService.PageId != PageId.USER_PARA_LIST;
            // Save is offered only on the PC edit page, the one page whose Yes is taken (OnWorkingPopupYesButtonClicked).
            var isEnableSaveUserParamter = InfoPageService.PageId == PageId.USER_PARA_EDIT_PC;
            // Transfer needs a connected controller in addition to the same page rules as save.
            var isEnableTransferUserParamter = IsConnectedController && isEnableSaveUserParamter;
            string defaultIcon = "oi oi-list-rich";
            menuItems.Add(new UnderMenuItem(ResourceJapanese.UserParametersList, defaultIcon, OnUserParameterListButtonPushed, isEnableUserParameterList));
            menuItems.Add(new UnderMenuItem(ResourceJapanese.UserParametersSave, defaultIcon, OnSaveUserParaButtonPushed, isEnableSaveUserParamter));
            menuItems.Add(new UnderMenuItem(ResourceJapanese.UserParametersTransfer, defaultIcon, OnSendUserParaButtonPushed, isEnableTransferUserParamter));

            MainLayoutService.PageMenuItems = menuItems;
            OnStateChanged?.Invoke();
        }

        public override void OpenMenu()
        {
            MainLayoutService.IsUnderMenuVisible = true;
            OnStateChanged?.Invoke();
        }
        public override void CloseMenu()
        {
            base.CloseMenu();
            OnStateChanged?.Invoke();
        }

        /// <summary>
        /// Registers or removes the event handlers only when navigation crosses into or out of the
        /// user parameter pages; moving between two of those pages keeps them as they are, so
        /// handlers are never added twice.
        /// </summary>
        private async ValueTask LocationChangingHandler(LocationChangingContext e)
        {
            // The current URI has the base stripped, while the target is lowercased as given;
            // matching is by Contains on the route, so both absolute and relative forms match.
            var uri = NavigationManager.Uri.ToLower().Replace(NavigationManager.BaseUri, "");
            var newUri = e.TargetLocation.ToLower();

            var isUserParameterPage = IsUserParameterPage(uri);
            var isNewUserParameterPage = IsUserParameterPage(newUri);

            if ((isUserParameterPage == isNewUserParameterPage) is false)
            {
                
                if (isNewUserParameterPage)
                {
                    RegisterEvents();
                }
                else
                {
                    RemoveEvents();
                }
            }
            await Task.CompletedTask;
        }

        private void RegisterEvents()
        {
            WorkingPopup.OnOkButtonPushed += OnWorkingPopupOkButtonClicked;
            WorkingPopup.OnYesButtonPushed += OnWorkingPopupYesButtonClicked;
            WorkingPopup.OnNoButtonPushed += OnWorkingPopupNoButtonClicked;

            SoftwareResetComponent.ReceivedResultPrepareSoftwareReset += PrepareSoftwareReset;
            SoftwareResetComponent.ReceivedQuestionSoftwareReset += ReceivedQuestionExecuteSoftwareReset;
            SoftwareResetComponent.ReceivedResultCompleteSoftwareReset += ReceivedCompleteSoftwareReset;

            UserParameterService.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;
        }

        /// <summary>
        /// Removes every handler added in RegisterEvents.
        /// </summary>
        private void RemoveEvents()
        {
            WorkingPopup.OnOkButtonPushed -= OnWorkingPopupOkButtonClicked;
            WorkingPopup.OnYesButtonPushed -= OnWorkingPopupYesButtonClicked;
            WorkingPopup.OnNoButtonPushed -= OnWorkingPopupNoButtonClicked;

            SoftwareResetComponent.ReceivedResultPrepareSoftwareReset -= PrepareSoftwareReset;
            SoftwareResetComponent.ReceivedQuestionSoftwareReset -= ReceivedQuestionExecuteSoftwareReset;
            SoftwareResetComponent.ReceivedResultCompleteSoftwareReset -= ReceivedCompleteSoftwareReset;

            UserParameterService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
        }

        private bool IsUserParameterPage(string uri)
        {
            return USER_PARAMETER_PAGES.Any(x => uri.ToLower().Contains(PageRouteProvider.GetPageRoute(x).Route.ToLower()));
        }

        /// <summary>
        /// After a transfer the OK button only hides the popup so the software reset step that
        /// follows can use it; in every other case OK closes the popup and the menu.
        /// </summary>
        private void OnWorkingPopupOkButtonClicked()
        {
            if (this._typeMessageCompletedAsyncProcess == TypeMessageCompletedAsyncProcess.TransferParameter)
            {
                this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;
                WorkingPopup?.HidePopup();
            }
            else
            {
                CloseMenu();
            }
        }

        /// <summary>
        /// Save is offered only on the PC edit page, which is in this list; on the list page Yes is
        /// ignored and the waiting method sees false.
        /// </summary>
        private void OnWorkingPopupYesButtonClicked()
        {
            // ★パラメータの保存の時だけ有効にする
            switch (InfoPageService.PageId)
            {
                case PageId.USER_PARA_EDIT_PC:
                case PageId.USER_PARA_EDIT_MOBILE:
                case PageId.USER_PAEA_SIMPLE_SETTING:
                    _isExecuteParameter = true;
                    break;
            }
        }

        private void OnWorkingPopupNoButtonClicked()
        {
            CloseMenu();
        }

        private async Task OnUserParameterListButtonPushed()
        {
            MainLayoutService.IsUnderMenuVisible = false;
            NavigationManager.NavigateTo(PageRouteProvider.GetPageRoute(PageId.USER_PARA_LIST).Route, false);
            await Task.CompletedTask;
        }

        /// <summary>
        /// Shows the working popup, switches it to a confirmation question and polls until it is
        /// answered, then saves the parameters to a temp file and streams it to the browser for
        /// download.
        /// </summary>
        private async Task OnSaveUserParaButtonPushed()
        {
            MainLayoutService.IsUnderMenuVisible = false;
            WorkingPopup?.ShowPopup(MSG_PARAMETER_SAVING);

            WorkingPopup?.SwitchMessageWorkingToQuestion(MSG_PARAMETER_CHECK_SAVE);

            var isFinishedQuestion = false;
            // Polls every millisecond until the popup leaves question mode; if the popup is gone
            // the loop ends at once and _isExecuteParameter decides what happens.
            while (isFinishedQuestion is false)
            {
                if (WorkingPopup is not null)
                {
                    isFinishedQuestion = WorkingPopup.IsQuestion is false;
                }
                else
                {
                    isFinishedQuestion = true;
                }
                await Task.Delay(1);
            }

            if (_isExecuteParameter)
            {
                _isExecuteParameter = false;
                if (string.IsNullOrEmpty(UserParameterService.InfoSlaveMachineFile))
                {
                    UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessageSaveNoSlaveMachineInformation);
                    return;
                }

                string extensions = string.Empty;
                // InfoSlaveMachineFile is expected to hold at least two comma-separated fields,
                // which are passed on to look up the file extension; fewer fields count as missing
                // information.
                var separate = UserParameterService.InfoSlaveMachineFile.Split(ResourceNotLanguage.Comma);
                int selectedUserParameterNumber = 0;

                if (2 <= separate.Length)
                {
                    var fileExtensions = UserParameterService.GetFileExtension(IdTargetFunc, separate[0], separate[1]);
                    if (fileExtensions is not null && 0 < fileExtensions.Count)
                    {
                        // Only the first entry is used, and only its first comma-separated part;
                        // for example "abc,def" gives ".abc".
                        extensions = "." + fileExtensions[0].Split(ResourceNotLanguage.Comma)[0];
                    }
                    else
                    {
                        UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessageSaveNoExtensions);
                        _isExecuteParameter = false;
                        return;
                    }
                }
                else
                {
                    UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessageSaveNoSlaveMachineInformation);
                    _isExecuteParameter = false;
                    return;
                }

                if (IsOnline)
                {
                    // Online, the file name uses the slave address minus one, so slave 1 gives 0;
                    // offline it stays 0.
                    selectedUserParameterNumber = AddressSlave - 1;
                }

                // A GUID without dashes keeps concurrent saves from colliding in the shared temp
                // folder.
                string tempFileName = Guid.NewGuid().ToString().ToLower().Replace("-", null) + extensions;


                string saveFileName = string.Format(ResourceJapanese.AxisNumberFormat, selectedUserParameterNumber.ToString() + extensions);

                bool saveResult = UserParameterService.SaveUserParameter(IdTargetFunc, Path.Combine(ResourceNotLanguage.Temp, tempFileName), UserParameterService.UserParameter.Values.ToList());
                if (saveResult)
                {
                    try
                    {
                        // The stream is disposed when the try block ends, before the delete below
                        // runs, so the file is no longer open.
                        using var streamRef = new DotNetStreamReference(stream: File.OpenRead(Path.Combine(ResourceNotLanguage.Temp, tempFileName)));
                        await JSRuntime.InvokeVoidAsync("downloadFileFromStream", saveFileName, streamRef);
                    }
                    catch
                    {
                        saveResult = false;
                    }
                }

                // The temp file is deleted whether or not the save or download succeeded; a delete
                // failure does not change the result shown.
                try
                {
                    File.Delete(Path.Combine(ResourceNotLanguage.Temp, tempFileName));
                }
                catch
                {
                    // なにもしない
                }

                UpdateWorkStatus(saveResult, MSG_PARAMETER_SAVE_SUCCESSFUL, MSG_PARAMETER_SAVE_FAILURE);
            }
        }

        private async Task OnSendUserParaButtonPushed()
        {
            MainLayoutService.IsUnderMenuVisible = false;
            WorkingPopup?.ShowPopup(MSG_PARAMETER_TRANSRATING);

            // Online, an unchanged parameter set ends the transfer early with a success message;
            // offline this check is skipped.
            if (UserParameterService.CheckIsChangeAllData() is false && IsOnline)
            {
                UpdateWorkStatus(true, MSG_USERPARA_NOT_NECESSARY_TRANSFER, string.Empty);
                return;
            }

            var infoConnectedActuator = ConnectionManager.GetInfoConnectedActuator();
            // With no connected actuators, a transfer cannot run even from offline mode, so it
            // stops before asking for confirmation.
            if (infoConnectedActuator.Count == 0)
            {
                UpdateWorkStatus(false, string.Empty, MSG_PARAMETER_TRANSRATE_INVALID_OFFLINE);
                return;
            }

            WorkingPopup?.SwitchMessageWorkingToQuestion(MSG_PARAMETER_CHECK_TRANSFER);

            var isFinishedQuestion = false;
            while (isFinishedQuestion is false)
            {
                if (WorkingPopup is not null)
                {
                    isFinishedQuestion = WorkingPopup.IsQuestion is false;
                }
                else
                {
                    isFinishedQuestion = true;
                }
                await Task.Delay(1);
            }

            if (this._isExecuteParameter is false)
            {
                return;
            }

            if (_isExecuteParameter)
            {
                _isExecuteParameter = false;
                string src = IsOnline ? "own" : "other";
                // Built with the offline flag so it knows whether target lists and parameters come
                // from a connection or from a stored file.
                var _pageController = new UserParameterPageController(null, SoftwareResetComponent, UserParameterService, UserParameterDataStore, IdTargetFunc, !IsOnline);

                ushort? targetId;
                if (IsOnline is false)
                {

                    // Offline, the user chooses the target from a popup; entries are sorted by key
                    // so the list order stays the same each time.
                    SelectTargetList = _pageController.GetTransferTargetList().OrderBy(p => p.Key).ToDictionary(k => k.Key, v => v.Value);
                    IsVisibleTransferTargetPopup = true;

                    // The handler replaces itself with a no-op before completing, so a second
                    // click cannot call SetResult twice and throw.
                    TaskCompletionSource<ushort?> tokenSource = new TaskCompletionSource<ushort?>();
                    MainLayoutService.OnTransferTargetButtonClicked += (e) =>
                    {
                        MainLayoutService.OnTransferTargetButtonClicked = (_) => { };
                        IsVisibleTransferTargetPopup = false;
                        OnStateChanged?.Invoke();
                        tokenSource.SetResult(e);
                    };

                    OnStateChanged?.Invoke();
                    targetId = await tokenSource.Task;
                    OnStateChanged?.Invoke();

                    // A null choice means the target popup was cancelled; the working popup is
                    // closed and nothing is sent.
                    if (targetId is null)
                    {
                        WorkingPopup?.HidePopup();
                        WorkingPopup?.SetStatus(false, true, null);
                        return;
                    }
                }
                else
                {
                    targetId = ConnectionManager.GetIdTargetFunc(IpAddressController, AddressSlave);
                }

                // For EC controllers, a change to parameter 11 outside mode action needs an extra
                // check: if the stored value is "6" and differs from the displayed one, a warning
                // question is shown; any other change to it is refused.
                if (_pageController.ControllerSeries == ControllerSeries.EC)
                {
                    var changesParameters = _pageController.GetChangedParameters();
                    var userParameter = _pageController.GetUserParameter(targetId.Value);
                    if (changesParameters.Contains(11) && !InfoModeActionService.GetModeAction(targetId.Value) && _pageController.DisplayItems.ContainsKey(11))
                    {
                        DisplayItem displayItem = _pageController.DisplayItems[11];
                        if (userParameter[11].Value == "6" && displayItem.Value != userParameter[11].Value)
                        {
                            // The transfer goes on only if the user answers Yes to this warning.
                            WorkingPopup?.SwitchMessageWorkingToQuestion(ResourceJapanese.WarningCustomizeIo);
                            isFinishedQuestion = false;
                            while (isFinishedQuestion is false)
                            {
                                if (WorkingPopup is not null)
                                {
                                    isFinishedQuestion = WorkingPopup.IsQuestion is false;
                                }
                                else
                                {
                                    isFinishedQuestion = true;
                                }
                                await Task.Delay(1);
                            }
                            if (_isExecuteParameter is false)
                            {
                                return;
                            }
                            _isExecuteParameter = false;
                        }
                        else
                        {
                            UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessageAlarmMonitorMode);
                            return;
                        }
                    }
                }

                var dataList = UserParameterService.UserParameter.Values.ToList();

                bool execute;
                if (IsOnline)
                {
                    execute = UserParameterService.TransferUserParameter(targetId.Value, src, dataList);
                }
                else
                {
                    execute = UserParameterService.TransferUserParameterOffline(IdTargetFunc, targetId.Value, dataList);
                }
                // The result arrives later through ReceivedResultAsyncProcess; these flags mark it
                // as a result of this controller's own request and select the transfer completion
                // message.
                if (execute)
                {
                    // 自分自身の操作によって受け取ったResultの場合のみ、処理を実施する
                    this._isOperatedMyself = true;
                    this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.TransferParameter;
                }
                else
                {
                    UpdateWorkStatus(false, string.Empty, MSG_PARAMETER_TRANSRATE_FAILURE_DATA_ILLEGULAR);
                }
            }
        }

        /// <summary>
        /// Async void because it is an event handler; exceptions from CallanoAsyncProcess are not
        /// caught here.
        /// </summary>
        private async void ReceivedResultAsyncProcess(object? sender, ReceivedResultAsyncProcessEventArgs e)
        {
            await CallanoAsyncProcess(sender, e);
        }

        private async Task CallanoAsyncProcess(object? sender, ReceivedResultAsyncProcessEventArgs e)
        {
            var isCompleted = false;

            var result = e.Result;
            string errorMessage = string.Empty;

            // Results of requests this controller did not send are ignored. On failure the flag is
            // cleared, but on success it stays set.
            if (this._isOperatedMyself)
            {
                if (result)
                {
                    // 正常
                    switch (e.NameProcess)
                    {
                        case NameAsyncProcess.TransferUserParameter:
                            {
                                isCompleted = true;
                                _isExecuteParameter = false;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // エラー
                    this._isOperatedMyself = false;
                    errorMessage = ResourceJapanese.MessagePositionMonitorOccuredError;
                    isCompleted = true;
                }
            }
            if (isCompleted)
            {
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    // The error can arrive after the popup was closed, so it is shown again first
                    // so that UpdateWorkStatus has something to show in.
                    if (!WorkingPopup!.IsVisible)
                    {
                        // 設定変更のポップアップが非表示の場合、ここで表示する
                        WorkingPopup.ShowPopup(string.Empty);
                    }

                    UpdateWorkStatus(isSuccess: false, textSuccess: string.Empty, textFailure: errorMessage);
                    OnStateChanged?.Invoke();
                    this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;
                    return;
                }

                switch (this._typeMessageCompletedAsyncProcess)
                {
                    case TypeMessageCompletedAsyncProcess.TransferParameter:
                        {
                            // Leaves _typeMessageCompletedAsyncProcess as TransferParameter, so
                            // the OK handler only hides the popup; SoftwareReset waits until OK is
                            // pressed.
                            UpdateWorkStatus(result, textSuccess: MSG_PARAMETER_TRANSRATE_SUCCESSFUL, textFailure: MSG_PARAMETER_TRANSRATE_FAILURE_CONNECT);

                            string ipAddressController = ConnectionManager.GetIpAddressController(e.IdTarget);
                            await SoftwareReset(e.IdTarget, ipAddressController);
                        }
                        break;
                }

                this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;
            }
        }

        /// <summary>
        /// Waits until the transfer result has been acknowledged (state reset by OK), then asks
        /// whether to reset the target controller; if declined, it tells the user a reset is needed
        /// for the change to take effect.
        /// </summary>
        private async Task<bool> SoftwareReset(ushort idTarget, string ipAddressController)
        {
            while (_typeMessageCompletedAsyncProcess == TypeMessageCompletedAsyncProcess.TransferParameter)
            {
                await Task.Delay(100);
            }

            var _listIdTarget = new List<ushort>
            {
                idTarget
            };

            var messageResult = await SoftwareResetComponent.ConfirmSoftwareReset(ipAddressController, _listIdTarget);
            if (messageResult)
            {
                await SoftwareResetComponent.PrepareSoftwareReset(ipAddressController, new List<ushort> { idTarget }, false, true);
            }
            else
            {
                WorkingPopup!.ShowPopup(ResourceJapanese.SoftwareResetAfterTransferMessage);
                UpdateWorkStatus(true, ResourceJapanese.SoftwareResetAfterTransferMessage, string.Empty);
            }

            return messageResult;
        }
        /// <summary>
        /// Each reset stage moves on to the next one without asking: prepare leads to execute, and
        /// the execute question is always answered OK.
        /// </summary>
        private void PrepareSoftwareReset(object? sender, ReceivedResultAsyncProcessEventArgs e)
        {
            SoftwareResetComponent.ExecuteSoftwareReset();
        }
        private void ReceivedQuestionExecuteSoftwareReset(object? sender, ReceivedQuestionExecuteSoftwareResetEventArgs e)
        {
            e.SetAnswer(ResourceApplicationControl.QuestionCommandOk);
        }
        /// <summary>
        /// After the reset the controller is restarted, so the app returns to the home page.
        /// </summary>
        private void ReceivedCompleteSoftwareReset(object? sender, ReceivedResultAsyncProcessEventArgs e)
        {
            NavigationManager.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.HOME).Route, false);
            CloseMenu();
        }
    }
}
