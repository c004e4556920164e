using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.TypeCon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;
using System.Linq;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.AlarmList;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.CircuitId;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout.PageMenu;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Data._96_FunctionTopControllerMonitor;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Pages._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Pages._40_FunctionCommunication.SelectMachine;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel;

namespace TeachingSoftware.Services._00_FunctionBasicApplication;

public class MainLayoutService
{
    /// <summary>
    /// On desktop the max-width is 0.9px so the mobile media query never matches; on mobile 9999px
    /// makes it always match.
    /// </summary>
    public string CssMediaMaxWidth => !_mobileDetector.IsMobile
        ? "0.9px"
        : "9999px";

    public bool IsUnderMenuVisible
    {
        get { return _isUnderMenuVisible; }
        set
        {
            _isUnderMenuVisible = value;
            OnPageMenuStateChanged?.Invoke();
        }
    }

    public bool IsSupportAreaVisible
    {
        get { return _isSupportAreaVisible; }
        set
        {
            // The footer close button is only managed on mobile and only when the value actually
            // changes, so setting the same value twice does not reset the footer buttons.
            if (_isSupportAreaVisible != value && _mobileDetector.IsMobile)
            {
                if (value)
                {
                    // Show close button
                    SetFooterButtons(new Dictionary<string, Func<Task>>
                    {
                        { ResourceJapanese.Close, async () => { IsSupportAreaVisible = false; await Task.CompletedTask; } }
                    });
                }
                else
                {
                    // Hide close button
                    SetFooterButtons(new Dictionary<string, Func<Task>>());
                }
            }
            
            // The field is stored and the change event fires on every set, even when the value is
            // the same and on desktop.
            _isSupportAreaVisible = value;
            OnSupportAreaVisibleChanged?.Invoke();
        }
    }

    public bool IsSideMenuVisible { get; set; }

    /// <summary>
    /// 65535 is the largest ushort value, so it is reserved to mean the offline alarm table target.
    /// </summary>
    public const ushort ID_TARGET_OFFLINE_ALARM_TABLE = ushort.MaxValue; //65535

    public DialogInputPositionDataRange DialogInputRange;

    public Action OnSupportAreaVisibleChanged { get; set; }
    public Action OnTopAreaMenuButtonClicked { get; set; }
    public Action OnTopAreaLinkButtonClicked { get; set; }
    public Action OnTopAreaHomeButtonClicked { get; set; }
    public Action OnTopAreaStatusButtonClicked { get; set; }
    public Action OnTopAreaGuideButtonClicked { get; set; }
    public Action OnTopAreaContactButtonClicked { get; set; }
    public Action OnClickedButtonReconnect { get; set; }
    public Action OnClickedButtonResetAlarm { get; set; }
    public Action OnRstErrCtlButtonClicked { get; set; }
    public Action OnPageHeaderMenuButtonClicked { get; set; }
    public Action OnFooterContentChanged { get; set; }
    public Action OnPageMenuStateChanged { get; set; }
    public Action OnMainHeaderStateChanged { get; set; }
    public Action<Dictionary<string, Func<Task>>> OnFooterButtonsChanged { get; set; }
    /// <summary>
    /// The layout's alarm pop-up; the main form service shows the controllers' alarms in it.
    /// </summary>
    public AlarmPopup AlarmPopup
    {
        get => _alarmPopup;
        set
        {
            _alarmPopup = value;
            _callanoSupervisionManager.ApplicationControlService.ApplicationControlGui.mainformService?.SetAlarmPopup(value);
        }
    }
    public bool PopupVisible { get; set; }
    public WorkingPopup WorkingPopup { get; set; }
    public FlashRomWriteConfirmation FlashRomWriteConfirm { get; set; }
    public bool IsFrashRomWriteConfirmShown { get; set; }
    public SoftwareResetComponent SoftwareResetComponent { get; set; }

    public List<UnderMenuItem> PageMenuItems { get; set; } = new List<UnderMenuItem>();
    public TransferTargetSelectPopup TransferTargetSelectPopup { get; set; }
    public DialogSaveTargetSelectData DialogSaveTargetSelect { get; set; }
    public SaveInfoFilePopup SaveInfoFilePopup { get; set; }
    public TextInputPopup TextInputPopup { get; set; }
    public MessageBox MessageBox { get; set; }
    public Snackbar Snackbar { get; set; }
    public ToastApp ToastApp { get; set; }

    public string MessageToast
    {
        get => _messageToast;
        set
        {
            _messageToast = value;
            OnMainHeaderStateChanged?.Invoke();
        }
    }

    public Logout Logout { get; set; }
    public BannerSelectingTargetMachine BannerSelectingTargetMachine { get; set; }

    public IPageMenuController PageMenuController
    {
        get => _pageMenuController;
        set
        {
            _pageMenuController = value;
            // The new controller's OnStateChanged gets the delegate held by OnPageMenuStateChanged
            // at this moment; changing OnPageMenuStateChanged later does not update that
            // subscription, and the previous controller is never unsubscribed.
            if (_pageMenuController != null)
            {
                // Because a delegate is added rather than a method group, a null
                // OnPageMenuStateChanged adds nothing here.
                _pageMenuController.OnStateChanged += OnPageMenuStateChanged;
            }

            OnPageMenuStateChanged?.Invoke();
        }
    }

    public bool IsTransferTargetSelectVisible { get; set; }
    public bool VisibleSaveInfoFile { get; set; }
    public bool VisibleTextInputPopup { get; set; }

    public RenderFragment FooterContent
    {
        get => _footerContent;
        set
        {
            _footerContent = value;
            OnFooterContentChanged?.Invoke();
        }
    }

    public SelectFileFormat SelectFileFormat { get; set; }//擬似パネル用パラメータ保存処理に必要なパラメータ

    public bool IsPageAreaTopVisible { get; set; } = true;

    public bool IsPageAreaFooterVisible { get; set; } = true;

    public bool IsShowIconRestrictedDataEdit
    {
        get => _isShowButtonRestrictedDataEdit;
        set
        {
            _isShowButtonRestrictedDataEdit = value;
            OnMainHeaderStateChanged?.Invoke();
        }
    }

    public bool IsShowButtonFilter
    {
        get => _isShowButtonFilter;
        set
        {
            _isShowButtonFilter = value;
            OnMainHeaderStateChanged?.Invoke();
        }
    }
    public bool IsApplyingButtonFilter
    {
        get => _isApplyingButtonFilter;
        set
        {
            _isApplyingButtonFilter = value;
            OnMainHeaderStateChanged?.Invoke();
        }
    }

    public Action OnClickButtonFilter { get; set; }

    public bool IsShowButtonNavigationMenuLeft { get; set; }

    public Action OnClickButtonNavigationMenuLeft { get; set; }


    public Dictionary<ushort, string> ListCurrentAlarmCode { get; set; } = new Dictionary<ushort, string>();

    public string PopupTitle { get; set; } = string.Empty;

    public string PopupMessage { get; set; } = string.Empty;

    public Pages._76_FunctionCommon.Button[] PopupButtons { get; set; } = Array.Empty<Pages._76_FunctionCommon.Button>();

    // Button is clicked, popup is closed after this function is executed
    public Func<Pages._76_FunctionCommon.Button, Task> OnPopupButtonClicked { get; set; } = _ => Task.CompletedTask;

    public Action<ushort?> OnTransferTargetButtonClicked { get; set; } = _ => { };

    /// <summary>
    /// Keyed by target id; each entry holds whether a flash write is needed, plus an alarm code and
    /// alarm name for that target.
    /// </summary>
    public Dictionary<ushort, (bool NeedFlashWrite, ushort CodeAlarm3, string NameAlarm)> TransferSelectTargetList =
        new Dictionary<ushort, (bool NeedFlashWrite, ushort CodeAlarm3, string NameAlarm)>();

    /// <summary>
    /// Save component variables
    /// </summary>
    public string SaveComment { get; set; } = string.Empty;

    public string SaveControllerMainAppVersion { get; set; } = string.Empty;

    public string SaveControllerMainAppVerUpDate { get; set; } = string.Empty;

    public string SaveControllerSerialCode { get; set; } = string.Empty;

    public Action<string> OnSaveInfoFileComponentButtonClicked { get; set; } = _ => { };

    /// <summary>
    /// TextInputPopup component variables
    /// </summary>
    public string TextInputTitle { get; set; } = string.Empty;

    public string TextInputName { get; set; } = string.Empty;

    public string InputTextContent { get; set; } = string.Empty;

    public string TextInputEndStr { get; set; } = string.Empty;

    public Action<string> OnTextInputComponentButtonClicked { get; set; } = _ => { };

    public UserOperateInformation UserOperateInformation { get; set; } = new UserOperateInformation();
    private IPageMenuController _pageMenuController;
    private readonly MobileDetectionService _mobileDetector;
    private RenderFragment _footerContent;
    // ボタン関連のフィールド
    public bool _isShowButtonRestrictedDataEdit;
    private bool _isShowButtonFilter;
    private bool _isApplyingButtonFilter;
    private string _messageToast = string.Empty;
    private AlarmPopup _alarmPopup;
    private bool _isUnderMenuVisible = false;
    private bool _isSupportAreaVisible = false;
    private readonly ConnectionManager _connectionManager = ConnectionManager.Instance;
    private readonly CallanoSupervisionManager _callanoSupervisionManager;
    private readonly LocalStorageService _localStorageService;
    private readonly AuthenticationService _authenticationService;
    private readonly AuthenticationStateManager _authenticationStateManager;

    public MainLayoutService(MobileDetectionService mobileDetector,
        CallanoSupervisionManager callanoSupervisionManager, LocalStorageService localStorageService, AuthenticationService authenticationService, AuthenticationStateManager authenticationStateManager)
    {
        _mobileDetector = mobileDetector;
        _callanoSupervisionManager = callanoSupervisionManager;
        _localStorageService = localStorageService;
        _authenticationService = authenticationService;
        _authenticationStateManager = authenticationStateManager;
    }

    public void SetFooterButtons(Dictionary<string, Func<Task>> buttons)
    {
        OnFooterButtonsChanged?.Invoke(buttons);
    }

    public async Task<ResultCheckedEnableFunction> IsEnabledDataIoMonitorAsync(InformationSlaveMachine informationSlaveMachine)
    {
        string errorMessage = string.Empty;
        ReceivedDataCheck receivedDataCheck = _callanoSupervisionManager.TopControllerMonitorManagement.CheckIoStatus(informationSlaveMachine.IdTarget.Value);
        if (receivedDataCheck.IsResult)
        {
            // Machine types other than controller, conveyor control motor and driver skip the
            // attribute check and are enabled as long as the status check passed.
            if (informationSlaveMachine.TypeMachine == TypeSlaveMachine.Controller
                || informationSlaveMachine.TypeMachine == TypeSlaveMachine.ConveyorControlMotor
                || informationSlaveMachine.TypeMachine == TypeSlaveMachine.Driver)
            {
                ReceivedDataGetIoAttribute receivedGetIoAttribute = _callanoSupervisionManager.TopControllerMonitorManagement.GetIoAttribute(informationSlaveMachine.IdTarget.Value);
                // Both signal lists must be non-empty; a machine with only inputs or only outputs
                // is reported as unsupported with code C818.
                if (receivedGetIoAttribute.IdSignalInputs.Count > 0 && receivedGetIoAttribute.IdSignalOutputs.Count > 0)
                {
                    if (informationSlaveMachine.TypeMachine == TypeSlaveMachine.Driver)
                    {
                        // Only drivers for which IsRUnitIncludeEnhancement is true need the level
                        // check; other drivers with both input and output signals are enabled
                        // here.
                        if (CodeSlaveMachineManagement.IsRUnitIncludeEnhancement(informationSlaveMachine.CodeSystem, informationSlaveMachine.CodeUnit))
                        {
                            string sessionId = await _localStorageService.GetSessionId();
                            AuthenticatedSession? session = _authenticationService.ValidateSession(sessionId);
                            // A null session (unknown or expired session id) also fails this test,
                            // so only a validated session with UserLevel 4 or higher passes.
                            if (!(session?.UserLevel >= 4))
                            {
                                errorMessage = GetErrorMessage(informationSlaveMachine, 0xC818.ToString(ResourceNotLanguage.Hexa4), string.Empty);
                            }
                        }
                    }
                }
                else
                {
                    errorMessage = GetErrorMessage(informationSlaveMachine, 0xC818.ToString(ResourceNotLanguage.Hexa4), string.Empty);
                }
            }
        }
        else
        {
            errorMessage = GetErrorMessage(informationSlaveMachine, receivedDataCheck.CodeJudgement.ToString(ResourceNotLanguage.Hexa4), string.Join(Environment.NewLine, receivedDataCheck.DetailInformations));
        }

        // The servo press check runs only when no earlier reason was found, so a status or level
        // failure takes priority over the servo press message.
        if (string.IsNullOrEmpty(errorMessage))
        {
            if (_callanoSupervisionManager.SupportInfoMonitorManagement.GetInfoSupport(informationSlaveMachine.IdTarget.Value, ObjectSupport.MoveToPushApproachMovementPositionClearSetting))
            {
                errorMessage = ResourceJapanese.SupportedServoPress;
            }
        }

        // A result created with no arguments means enabled; one created with a message means
        // disabled, showing that message.
        return (string.IsNullOrEmpty(errorMessage)) ? new ResultCheckedEnableFunction() : new ResultCheckedEnableFunction(errorMessage);
    }

    public ResultCheckedEnableFunction IsEnabledStatusMonitor(InformationSlaveMachine informationSlaveMachine)
    {
        string errorMessage = string.Empty;
        // Gateways and power supplies are always refused; the servo press check is skipped for
        // them because the branches are exclusive.
        if (informationSlaveMachine.TypeMachine == TypeSlaveMachine.Gateway
            || informationSlaveMachine.TypeMachine == TypeSlaveMachine.PowerSupply)
        {
            errorMessage = GetErrorMessage(informationSlaveMachine, 0xC818.ToString(ResourceNotLanguage.Hexa4), string.Empty);
        }
        else if (_callanoSupervisionManager.SupportInfoMonitorManagement.GetInfoSupport(informationSlaveMachine.IdTarget.Value, ObjectSupport.MoveToPushApproachMovementPositionClearSetting))
        {
            errorMessage = ResourceJapanese.SupportedServoPress;
        }


        if (!string.IsNullOrEmpty(errorMessage))
        {
            return new ResultCheckedEnableFunction(errorMessage);
        }

        return new ResultCheckedEnableFunction();
    }

    public async Task<ResultCheckedEnableFunction> IsEnabledServoMonitorAsync(InformationSlaveMachine informationSlaveMachine)
    {
        string errorMessage = string.Empty;
        ReceivedDataCheck buffStatus = _callanoSupervisionManager.ActuatorMonitorManagement.CheckBufferingStatus(informationSlaveMachine.IdTarget.Value);
        if (buffStatus.IsResult)
        {
            // MONITOR_SERVO is listed here but not in the position check, so two users cannot both
            // open the servo monitor on one controller.
            List<PageId> pageIds = new List<PageId>
            {
                PageId.USER_PARA_LIST,
                PageId.USER_PARA_EDIT_PC,
                PageId.USER_PARA_EDIT_MOBILE,
                PageId.USER_PAEA_SIMPLE_SETTING,
                PageId.MONITOR_SERVO
            };

            var targetDisableResult = await GetErrorMessageExclusivePageAsync(informationSlaveMachine, pageIds);

            errorMessage = targetDisableResult;
        }
        else
        {
            string errorCode = buffStatus.CodeJudgement.ToString(ResourceNotLanguage.Hexa4);
            string detailCode = string.Join(Environment.NewLine, buffStatus.DetailInformations);
            // For conveyor control motor and EC series, code CB20 is shown as C818 and the detail
            // lines are dropped; other codes and series keep the original code and details.
            string alarmCode = ConvertServoMonitorDisableReason(errorCode, informationSlaveMachine);
            if (alarmCode != string.Empty)
            {
                errorCode = alarmCode;
                detailCode = string.Empty;
            }
            errorMessage = GetErrorMessage(informationSlaveMachine, errorCode, detailCode);
        }

        if (string.IsNullOrEmpty(errorMessage))
        {
            if (_callanoSupervisionManager.SupportInfoMonitorManagement.GetInfoSupport(informationSlaveMachine.IdTarget.Value, ObjectSupport.MoveToPushApproachMovementPositionClearSetting))
            {
                errorMessage = ResourceJapanese.SupportedServoPress;
            }
        }

        return (string.IsNullOrEmpty(errorMessage)) ? new ResultCheckedEnableFunction() : new ResultCheckedEnableFunction(errorMessage);
    }

    public async Task<ResultCheckedEnableFunction> IsEnabledMaintenanceAsync(InformationSlaveMachine informationSlaveMachine)
    {
        string errorMessage = string.Empty;
        ReceivedDataCheck receivedMainteStatus = _callanoSupervisionManager.MaintenanceMonitorManagement.CheckMaintenanceStatus(informationSlaveMachine.IdTarget.Value);
        if (receivedMainteStatus.IsResult)
        {
            // Among machines that pass the maintenance check, only power supplies require user
            // level 4 or higher.
            if (informationSlaveMachine.TypeMachine == TypeSlaveMachine.PowerSupply)
            {
                string sessionId = await _localStorageService.GetSessionId();
                AuthenticatedSession? session = _authenticationService.ValidateSession(sessionId);
                if (!(session?.UserLevel >= 4))
                {
                    errorMessage = GetErrorMessage(informationSlaveMachine, 0xC818.ToString(ResourceNotLanguage.Hexa4), string.Empty);
                }
            }
        }
        else
        {
            // If the maintenance check fails, the diagnosis check decides instead; the function
            // stays enabled when diagnosis passes, with no error message.
            ReceivedDataCheck receivedDiagStatus = _callanoSupervisionManager.MaintenanceMonitorManagement.CheckDiagnosisStatus(informationSlaveMachine.IdTarget.Value);
            if (!receivedDiagStatus.IsResult)
            {
                errorMessage = GetErrorMessage(informationSlaveMachine, receivedDiagStatus.CodeJudgement.ToString(ResourceNotLanguage.Hexa4), string.Join(Environment.NewLine, receivedDiagStatus.DetailInformations));
            }
        }

        return (string.IsNullOrEmpty(errorMessage)) ? new ResultCheckedEnableFunction() : new ResultCheckedEnableFunction(errorMessage);
    }

    public async Task<ResultCheckedEnableFunction> IsEnabledPositionAsync(InformationSlaveMachine informationSlaveMachine)
    {
        string errorMessage = string.Empty;
        ReceivedDataCheck receivedSttStattus = _callanoSupervisionManager.PositionDataManagement.CheckPositionStatusGetMachine(informationSlaveMachine.IdTarget.Value);
        if (receivedSttStattus.IsResult)
        {
            List<PageId> pageIds = new List<PageId>
            {
                PageId.USER_PARA_LIST,
                PageId.USER_PARA_EDIT_PC,
                PageId.USER_PARA_EDIT_MOBILE,
                PageId.USER_PAEA_SIMPLE_SETTING
            };

            var targetDisableResult = await GetErrorMessageExclusivePageAsync(informationSlaveMachine, pageIds);

            errorMessage = targetDisableResult;
        }
        else
        {
            errorMessage = GetErrorMessage(informationSlaveMachine, receivedSttStattus.CodeJudgement.ToString(ResourceNotLanguage.Hexa4), string.Join(Environment.NewLine, receivedSttStattus.DetailInformations));
        }

        return (string.IsNullOrEmpty(errorMessage)) ? new ResultCheckedEnableFunction() : new ResultCheckedEnableFunction(errorMessage);
    }

    public ResultCheckedEnableFunction IsEnabledAlarmList(InformationSlaveMachine informationSlaveMachine)
    {
        string errorMessage = string.Empty;
        // Unlike the other checks, the alarm list depends only on the alarm status result, with no
        // type, level, session or servo press condition.
        ReceivedDataCheck receivedAlarmStatus = _callanoSupervisionManager.AlarmInfoManagement.CheckAlarmStatusGetList(informationSlaveMachine.IdTarget.Value);
        if (!receivedAlarmStatus.IsResult)
        {
            errorMessage = GetErrorMessage(informationSlaveMachine, receivedAlarmStatus.CodeJudgement.ToString(ResourceNotLanguage.Hexa4), string.Join(Environment.NewLine, receivedAlarmStatus.DetailInformations));
        }

        if (!string.IsNullOrEmpty(errorMessage))
        {
            return new ResultCheckedEnableFunction(errorMessage);
        }

        return new ResultCheckedEnableFunction();
    }

    /// <summary>
    /// Returns an empty string when no other active session shows one of the given pages for the
    /// same controller; otherwise it returns a message naming that page.
    /// </summary>
    private async Task<string> GetErrorMessageExclusivePageAsync(InformationSlaveMachine informationSlaveMachine, List<PageId> exclusivePages)
    {
        string message = string.Empty;

        string ipAddress = _connectionManager.GetIpAddressController(informationSlaveMachine.IdTarget.Value);
        List<AuthenticatedSession> sessions = _authenticationStateManager.GetAllActiveSessions();
        string sessionId = await _localStorageService.GetSessionId();
        AuthenticatedSession? currentSession = _authenticationService.ValidateSession(sessionId);
        // Only the first conflicting session found sets the message; the loop stops there, so when
        // several users conflict only one page name is shown.
        foreach (var session in sessions)
        {
            // The caller's own session is skipped so a user is never blocked by the page they
            // themselves have open; a null current session skips nothing.
            if (session.SessionId == currentSession?.SessionId)
            {
                continue;
            }
            if (session.UserOperateInformation.SelectingMachineInformation == null)
            {
                continue;
            }
                string otherAddressConnect = _connectionManager.GetIpAddressController(session.UserOperateInformation.SelectingMachineInformation
                    .IdTarget);
                // Sessions conflict when they target the same controller IP address, not the same
                // IdTarget, so different targets behind one controller also block each other.
                if (ipAddress == otherAddressConnect && exclusivePages.Contains(session.UserOperateInformation.DisplayingPageId))
                {

                    {
                        message = string.Format(ResourceJapanese.MessageEditingOtherUser, PageRouteProvider.GetPageName(session.UserOperateInformation.DisplayingPageId));
                        break;
                    }

                }
            
        }


        return message;
    }

    /// <summary>
    /// 警報情報からエラーメッセージを取得する
    /// </summary>
    /// <param name="slaveInformation">スレーブ機器の情報</param>
    /// <param name="codeAlarm">警報コード</param>
    /// <param name="codeDetail">詳細警報コード</param>
    /// <returns>エラーメッセージ</returns>
    private string GetErrorMessage(InformationSlaveMachine slaveInformation, string? codeAlarm, string? codeDetail)
    {
        // The communication type is always EtherNet here, whatever the machine's actual link.
        TypeCommunication typeCommunication = TypeCommunication.EtherNet;

        //ダミー　アクチュエータタイプ
        ApplicationControlGui _applicationControlGui = _callanoSupervisionManager.ApplicationControlService.ApplicationControlGui;
        // The actuator type is looked up with an empty second argument; it is used only to build
        // the alarm table.
        TypeActuator dummyActuatorType = _applicationControlGui.GetTypeActuatorSlaveMachine(slaveInformation.IdTarget, string.Empty);
        var dataTableAlarm = new AlarmDataTable(slaveInformation.CodeSystem, slaveInformation.CodeUnit, typeCommunication, AlarmDataTable.JudgeDeviceSupportPress(_applicationControlGui, slaveInformation.IdTarget), AlarmDataTable.JudgeDeviceAlarm0EE(_applicationControlGui, slaveInformation.IdTarget), dummyActuatorType);

        var displayAlarmDatas = dataTableAlarm.GetAlarmDisplayData(codeAlarm, codeDetail);

        string nameAlarm = string.Empty;
        // Display a alarm message for the node configuration error
        if (displayAlarmDatas != null && displayAlarmDatas.Length != 0 && displayAlarmDatas.First().Name != "AlarmNameCodeFFFF")
        {
            nameAlarm = string.Format(ResourceJapanese.ErrorNodeFormat, displayAlarmDatas.First().Name);
        }
        else
        {
            nameAlarm = ResourceJapanese.ErrorNodeText;
        }

        return nameAlarm;
    }

    /// <summary>
    /// Returns an empty string when no conversion applies; callers treat empty as "keep the
    /// original code".
    /// </summary>
    private string ConvertServoMonitorDisableReason(string codeAlarm, InformationSlaveMachine slaveInformation)
    {
        string alarmCode = string.Empty;

        // An unknown system and unit pair falls back to ControllerSeries.Nothing, which never
        // matches below, so no conversion happens.
        if (!CodeSlaveMachineManagement.GetSeriesController(slaveInformation.CodeSystem, slaveInformation.CodeUnit, out ControllerSeries controllerSeries))
        {
            controllerSeries = ControllerSeries.Nothing;
        }

        if (controllerSeries == ControllerSeries.ConveyorControlMotor || controllerSeries == ControllerSeries.EC)
        {
            if (codeAlarm == 0xCB20.ToString(ResourceNotLanguage.Hexa4))
            {
                alarmCode = 0xC818.ToString(ResourceNotLanguage.Hexa4);
            }
        }

        return alarmCode;
    }
}
