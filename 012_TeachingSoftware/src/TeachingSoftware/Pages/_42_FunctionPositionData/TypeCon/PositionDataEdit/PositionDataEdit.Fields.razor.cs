using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Text.RegularExpressions;
using TeachingSoftware.Data._00_FunctionBasicApplication;
using TeachingSoftware.Data._42_FunctionPositionData;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Services;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services.F0_FunctionSmartWebUnit;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit
{
    public partial class PositionDataEdit : MonitorPageBase, IDisposable
    {
        /// <summary>
        /// Unique per page instance; a fresh value is drawn each time the component is created, so
        /// it can key this instance among others open at once.
        /// </summary>
        private readonly string InstanceId = Guid.NewGuid().ToString();

        [Inject] private HttpJudgementService HttpJudgementService { get; set; } = null!;

        [Inject] private InfoConnectionService InfoConnectionService { get; set; } = null!;

        [Inject] private InfoAlarmControlService AlarmControlService { get; set; } = null!;

        [Inject] private AlarmInfoDataStore AlarmInfoDataStore { get; set; } = null!;

        [Inject] private ControlTestOperationActuatorService ControlActuator { get; set; } = null!;

        [Inject] private ControllerPositionDataManager ControllerPositionDataManager { get; set; } = null!;

        [Inject] private CallanoSupervisionManager CallanoSupervisionManager { get; set; } = null!;

        [Inject] private ApplicationControlOfflineService ApplicationControlOffline { get; set; } = null!;

        [Inject] private ClipboardService ClipboardService { get; set; } = null!;

        private readonly PageRoute _pageRoute = PageRouteProvider.GetPageRoute(PageId.CON_POS_EDIT_PC);

        protected override PageId PageId => PageId.CON_POS_EDIT_PC;

        private string Json { get; set; } = string.Empty;

        /// <summary>
        /// Cells edited since the last load, kept as (row, column name) pairs; the list itself may
        /// take the same cell more than once.
        /// </summary>
        private readonly List<(int row, string column)> ValueChangedCells = new();

        /// <summary>
        /// Per-cell settings keyed by (row, column name); one entry per cell, so adding a second
        /// entry for the same key throws, while assigning by index replaces it.
        /// </summary>
        private readonly Dictionary<(int, string), CellSettings> CellSettingsList = new();

        /// <summary>
        /// Upper bound on position data rows the grid may hold; defaults to 1000 until set.
        /// </summary>
        public int MaxCountOfPositionData { get; set; } = 1000;

        private Dictionary<int, TypeItemPositionData> _infoNoColumnItemPosition = CreateInfoNoColumnItemPosition();
        private string _ipAddressController = string.Empty;
        private string _answerQuestionTransfer = string.Empty;
        private string _popupTitle = string.Empty;
        private string _popupMessage = string.Empty;
        /// <summary>
        /// Starts as an empty array, not null, so the popup can enumerate its buttons before any
        /// are assigned.
        /// </summary>
        private Button[] _popupButtons = new Button[0];
        private ConnectionManager _connectionManager = ConnectionManager.Instance;

        #region インスタンス追跡用
        /// <summary>
        /// Static, so it is shared by every circuit on the server; entries must be removed on
        /// dispose or pages would stay referenced for the process lifetime.
        /// </summary>
        private static Dictionary<string, PositionDataEdit> EditorInstanceList { get; } = new();

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();

            // 表示データの初期化
            if (!_isAbort)
            {
                InitializeDisplayData();
            }
        }
        #endregion

        // 半角英字1文字を検出する正規表現
        private readonly Regex _regexAZ = new("^[a-zA-Z]$", RegexOptions.Compiled);
        private string _lastCopyData = string.Empty;

        private Dictionary<string, bool> selectTargetList = new();
        Dictionary<ushort, (bool isAxisOnTpe, ushort wrappingSlaveAddress, string pb)> _selectTargetList = new();
        Action<ushort?> _onTransferTargetComponentButtonClicked = delegate { };
        private object[] _selectRowIndexes = Array.Empty<object>();
        private bool _hideForStandard = true;
        private bool _notSimpleMode = true;
        private bool _isCustomizeItemDisabled = true;
        private string _vibrationControlJson {get; set;} = string.Empty;
        private string _collisionDetectionJson {get; set;} = string.Empty;
        private string _loadTransportedJson {get; set;} = string.Empty;
        private string _gainSetJson {get; set;} = string.Empty;
        /// <summary>
        /// Every custom column starts hidden (true); a key absent here is not a hidden column, so
        /// lookups need ContainsKey or TryGetValue.
        /// </summary>
        private readonly Dictionary<string, bool> _hideCustom = new()
        {
            { "ModeAcceleration", true },
            { "LoadTransported", true },
            { "GainSet", true },
            { "Zone", true },
            { "Vibration", true },
            { "ModeStop", true },
            { "Threshold", true },
            { "Destination", true },
            { "CollisionDetection", true },
            { "LimitTorqueDrive", true },
            { "SpeedPushing", true },
        };
        #region Local機能
        /// <summary>
        /// One column pipe argument set per numeric column; columns not listed here get no digit
        /// formatting.
        /// </summary>
        private Dictionary<TypeItemPositionData, IgbColumnPipeArgs> listSettingDigitsFormat = new()
        {
            {TypeItemPositionData.Position,new() },
            {TypeItemPositionData.Speed,new() },
            {TypeItemPositionData.Acceleration,new() },
            {TypeItemPositionData.Deceleration,new() },
            {TypeItemPositionData.WidthPositioning,new() },
            {TypeItemPositionData.ZonePlus,new() },
            {TypeItemPositionData.ZoneMinus,new() },
            {TypeItemPositionData.SpeedPushing,new() },
            {TypeItemPositionData.TimeWait,new() },
        };
        #region CellSettings
        /// <summary>
        /// Holds the disabled flag and extra arguments for a single grid cell.
        /// </summary>
        private class CellSettings
        {
            public int Row { get; }
            public string Column { get; }
            public bool IsDisabled { get; set; }
            public Dictionary<string, object> Arguments { get; set; } = new();
            public CellSettings(int row, string column, bool isDisabled, Dictionary<string, object>? args = null)
            {
                Row = row;
                Column = column;
                IsDisabled = isDisabled;
                // A null argument set keeps the empty dictionary, so Arguments is never null.
                if (args != null)
                {
                    Arguments = args;
                }
            }
        }
        #endregion

        #region ItemPosition
        // アクティブなセルを記憶する
        public int ActiveRow { get; set; } = -1;
        /// <summary>
        /// -1 means no cell is active; a valid cell has indices of 0 or more.
        /// </summary>
        public int ActiveCol { get; set; } = -1;
        // 1つ前のアクティブなセルを記憶する
        public int ActiveRowPrev { get; set; } = -1;
        /// <summary>
        /// Holds the previously active cell, so it can still be reached after focus moves; -1 means
        /// none yet.
        /// </summary>
        public int ActiveColPrev { get; set; } = -1;

        private bool RoundChecked { get; set; } = true;

        // コンテクストメニューのサイズ
        private int _menuWidth = 180;
        private int _menuMargin = 12;

        // 選択行
        private int _selectedRow = -1;

        // 選択列
        private int _selectedColumn = -1;

        // サブメニューの縦サイズ
        private int _subMenuHeight = 140;

        // アクチュエータ状態表示
        private StatusActuatorMonitorDisplay _dispActuatorStatus = new();

        // ステータスバーテキスト
        private string _statusBarText = ".";

        // 動的統合:停止機能のアイテム名
        private string _itemNameStopFunction = string.Empty;

        // KM0-36902対応
        // 安全速度入力の値
        private string _speedSafety = string.Empty;


        // 動的統合:MOVEボタン押しに一定間隔で下位に情報配信開始
        private bool _isAutoMoveStep = true;

        // KM0-39092対応
        // 比率入力の値
        private string _ratioSpeed = 100.ToString();
        // 動的統合:位置番号ラジオボタン選択
        private int _selectPositionNo = -1;
        #endregion
        #endregion
    }
}
