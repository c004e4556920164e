using System;
using System.Collections.Generic;
using Fluxor;
using Microsoft.AspNetCore.Components;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using TeachingSoftware.Services._95_FunctionMaintenanceInfo.TypeSel;
using TeachingSoftware.Shared.Routing;
using SelControllerLibrary.Enum;
using SelControllerLibrary.Data;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;


namespace TeachingSoftware.Pages._95_MaintenanceInfoControl.TypeSel
{
    public partial class MaintenanceInfoPage : ComponentBase, IDisposable
    {
        #region Inject
        /// <summary>
        /// Both this property and InfoConnectionService are injected with the same service type, so
        /// they resolve to the same scoped instance.
        /// </summary>
        [Inject] private InfoConnectionService SelInfoConnectionService { get; set; }
        [Inject] private InfoSelCurrentOperatingService InfoSelCurrentOperatingService { get; set; } = default!;
        [Inject] private MobileDetectionService MobileDetector { get; set; }
        [Inject] private InfoConnectionService InfoConnectionService { get; set; } = default!;
        [Inject] private InfoPageService InfoPage { get; set; }
        [Inject] private NavigationManager Navigation { get; set; }
        [Inject] private IJSRuntime JS { get; set; } = default!;

        #endregion

        /// <summary>
        /// This starts as true, so connection-dependent components are disabled until the page
        /// clears the flag.
        /// </summary>
        public bool IsDisableConnectComponents { get; set; } = true;

        [Parameter]
        [SupplyParameterFromQuery(Name = "displayno")]
        public string SelectDisplayNoFromUrlQuery { get; set; } = "0";

        private bool _isControllerTabVisible = true;

        private bool _isControllerTabSelected = true;

        private ControlSelManager _ctrlSelmanager = new();

        /// <summary>
        /// All action buttons start disabled (true) and stay locked until the page clears these
        /// flags, so nothing can be written before data has been read.
        /// </summary>
        private bool _DisableInitInfoButton = true;

        private bool _DisableClearPairingIdButton = true;

        private bool _DisableReplaceActuatorButton = true;

        private bool _DisableReplaceFanButton = true;

        private bool _DisableSupplyOilButton = true;

        private bool _isGetInfoMntCompleted = true;

        private bool _isCalenderFunctionAvailable = true;

        private bool _isInqData = true;

        private InfoController _infoControllerCom = new();

        /// <summary>
        /// This is a shared singleton, so connection state read through it is common to every page
        /// that uses ConnectionManager.Instance.
        /// </summary>
        private TeachingSoftware.Services._40_FunctionCommunication.TypeCon.ConnectionManager _connectionManager = TeachingSoftware.Services._40_FunctionCommunication.TypeCon.ConnectionManager.Instance;

        private AlertType _alertType = AlertType.None;

        private string _workingPopupTitle = string.Empty;

        private string _workingPopupMessage = string.Empty;

        private string _popupMessage = string.Empty;

        /// <summary>
        /// Axis and axis group numbering starts at 1 here, not 0.
        /// </summary>
        byte _selectAxis = 1; // 軸

        byte _selectAxisGroup = 1; // 軸グループ

        private readonly PageRoute _pageRoute = PageRouteProvider.GetPageRoute(Shared.Routing.Enumeration.PageId.SEL_MAINTENANCE_INFO);

        private string _selectedDistanceUnit { get; set; } = "kilometer";

        /// <summary>
        /// This holds two slots, one for the A axis group and one for the B axis group. Both
        /// elements stay null until a read fills them, so check them before use.
        /// </summary>
        private InfoAxisGrp[] _infoAxisGrp = new InfoAxisGrp[2]; // for reading both A&B axis
        /// <summary>
        /// テスト動作サービス
        /// </summary>
        private ControlTestOperationActuatorService ControlActuator { get; set; } = new ControlTestOperationActuatorService();

        /// <summary>
        /// 選択コントローラのIP
        /// </summary>
        private string? _ipAddressSelController = string.Empty;

        // サービスのインスタンスを作成
        private InfoDataMaintenanceService _maintenanceInfoService = new InfoDataMaintenanceService();

        #region
        /// <summary>
        /// A value of -1 means no grid row is selected. Row ids in the grids are stored as strings,
        /// so compare them only after converting this value.
        /// </summary>
        int SelectedRowId = -1; // Default to -1 indicating no row selection

        string _selectedCellValue = string.Empty;

        string _selectedPropertyName = string.Empty;

        /// <summary>
        /// The item whose last edit the controller refused (its row shows the page's red until it is edited again)
        /// </summary>
        string _validationFailedPropertyName = string.Empty;

        #region 軸の保守情報（軸の状態応答毎に SetGotInputFieldValueData が設定する）
        string _totalMovementCountInputText = string.Empty;
        string _travelDistanceInputText = string.Empty;
        string _sumOfWorkCountInputText = string.Empty;
        string _totalMovementDistanceInputText = string.Empty;
        string _totalMovementTimeInputText = string.Empty;
        string _mostExtendedPositionReachCountInputText = string.Empty;
        string _mostRetractedPositionReachCountInputText = string.Empty;
        string _replaceActuatorTimeInputText = string.Empty;
        string _totalOilSupplyCountInputText = string.Empty;
        string _replacementActuatorDateInputText = string.Empty;
        string _batteryReplacementDateInputText = string.Empty;

        /// <summary>
        /// The last numberSxlField work counts of the selected axis, then as many total movement
        /// distances (type 220), written round from indexTextBoxSxl.
        /// </summary>
        const int numberSxlField = 4;
        uint?[] textboxInputMonitorSxl = new uint?[numberSxlField * 2];
        int indexTextBoxSxl = 0;

        /// <summary>
        /// Texts of the items with no value in the code's resources
        /// </summary>
        private static class UiConstant
        {
            public const string DefaultValueTotalActionTime = "0 00:00:00";
        }
        #endregion

        #region AclssGrid
        List<ControllerDetail> ControllerDetails { get; set; } = new List<ControllerDetail>();
        private class ControllerDetail
        {
            /// <summary>
            /// These required members must be set in every object initializer, otherwise the code
            /// does not compile.
            /// </summary>
            public required string id { get; set; }
            public required string name { get; set; }
            public required string propertyName { get; set; }
            public required string currentValue { get; set; }
            public string addClass { get; set; } = string.Empty;
        }
        #endregion

        #region Axis GrId
        List<AxisGroupDetail> AxisGroupDetails { get; set; } = new List<AxisGroupDetail>();
        private class AxisGroupDetail
        {
            public required string id { get; set; }
            public required string name { get; set; }
            public required string propertyName { get; set; }
            public required string currentValue { get; set; }
            public required string addClass { get; set; }
        }
        #endregion
        List<byte> axisDisplayList { get; set; } = new List<byte>();
        #endregion

        // Gridのwidth設定 for mobile
        string _widthGridMobile = string.Empty;

        private FlashRomWriteConfirmation _flashRomWriteConfirm = new FlashRomWriteConfirmation();

        /// <summary>
        /// These map a key to the list of valid maintenance-info entries for the A and B axis
        /// groups. They start empty, so look up entries with TryGetValue.
        /// </summary>
        public Dictionary<int, List<int>> IsMaintenanceInfoAValidListDict { get; set; } = new Dictionary<int, List<int>>();
        public Dictionary<int, List<int>> IsMaintenanceInfoBValidListDict { get; set; } = new Dictionary<int, List<int>>();

        /// <summary>
        /// Controller read errors, write errors and controller alerts all drive the same
        /// _isErrorPopupVisible flag, so only one of them can be shown at a time and any matching
        /// Ok handler closes whichever one is open.
        /// </summary>
        private void ErrContollerRead()
        {
            _isErrorPopupVisible = true;
        }

        private void ErrContollerReadOk()
        {
            _isErrorPopupVisible = false;
        }

        private void ErrContollerWrite()
        {
            _isErrorPopupVisible = true;
        }

        private void ErrContollerWriteOk()
        {
            _isErrorPopupVisible = false;
        }

        private void AlertContoller()
        {
            _isErrorPopupVisible = true;
        }

        private void AlertContollerOk()
        {
            _isErrorPopupVisible = false;
        }

        /// <summary>
        /// Axis-group read errors, write errors and all three AlertAxisGroup variants share
        /// _isAlertPopupVisible. This is a separate flag from the controller popups, so a
        /// controller popup and an axis-group popup can be open together.
        /// </summary>
        private void ErrAxisGroupRead()
        {
            _isAlertPopupVisible = true;
        }

        private void ErrAxisGroupReadOk()
        {
            _isAlertPopupVisible = false;
        }

        private void ErrAxisGroupWrite()
        {
            _isAlertPopupVisible = true;
        }

        private void ErrAxisGroupWriteOk()
        {
            _isAlertPopupVisible = false;
        }

        /// <summary>
        /// The clear-target popup has its own flag, so opening it leaves any open error or alert
        /// popup as it is.
        /// </summary>
        private void ChangeScreenClearTargetAxis()
        {
            _isClearTargetPopupVisible = true;
        }

        private void ChangeScreenClearTargetAxisOk()
        {
            _isClearTargetPopupVisible = false;
        }

        private void AlertAxisGroup()
        {
            _isAlertPopupVisible= true;
        }

        private void AlertAxisGroupOk()
        {
            _isAlertPopupVisible = false;
        }

        private void AlertAxisGroup2()
        {
            _isAlertPopupVisible = true;
        }

        private void AlertAxisGroupOk2()
        {
            _isAlertPopupVisible = false;
        }
        private void AlertAxisGroup3()
        {
            _isAlertPopupVisible = true;
        }

        private void AlertAxisGroupOk3()
        {
            _isAlertPopupVisible = false;
        }

    }
}
