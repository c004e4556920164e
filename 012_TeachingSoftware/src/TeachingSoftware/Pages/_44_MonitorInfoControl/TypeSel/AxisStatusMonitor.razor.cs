using System.Reflection;
using Fluxor;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using ControlTestOperationActuatorService = TeachingSoftware.Services._42_FunctionPositionData.TypeSel.ControlTestOperationActuatorService;

namespace TeachingSoftware.Pages._44_MonitorInfoControl.TypeSel {
    /// <summary>
    /// Axis状態モニター画面
    /// </summary>
    [Route("/monitor/sel/axis/{IpAddress}")]
    public class AxisStatusMonitor : ComponentBase {

        #region MemberVariable
        /// <summary>
        /// IPアドレス(ルートパラメータ)
        /// </summary>
        [Parameter]
        public string IpAddress { get; set; }

        /// <summary>
        /// 選択中軸グループ番号
        /// </summary>
        private int SelectedAxesGroupNo { get; set; }

        /// <summary>
        /// 選択中軸番号
        /// </summary>
        private int SelectedAxisNo { get; set; } = 1;

        /// <summary>
        /// 軸グループ一覧
        /// </summary>
        private List<int> AxesGroupList { get; set; } = new();

        /// <summary>
        /// 軸番号一覧
        /// </summary>
        private Dictionary<int, List<int>> AxesListDict { get; set; } = new();

        /// <summary>
        /// 監視部情報詳細のリスト
        /// </summary>
        private List<AxisStatusDetail> MonitorPartDetails { get; set; } = new();

        /// <summary>
        /// 軸ステータス情報詳細のリスト
        /// </summary>
        private List<AxisStatusDetail> AxisStatusDetails { get; set; } = new();

        /// <summary>
        /// 軸センサー入力ステータス情報詳細のリスト
        /// </summary>
        private List<AxisStatusDetail> AxisSensorInputStatusDetails { get; set; } = new();

        /// <summary>
        /// リセット時エンコーダーステータス情報詳細のリスト
        /// </summary>
        private List<AxisStatusDetail> ResetEncoderStatusDetails { get; set; } = new();

        /// <summary>
        /// 表示色列挙型
        /// </summary>
        public enum ColorEnum {
            None,      // 無し
            Red,
            Yellow,
            LightBlue,
            White,
            LightGray,
            Gray
        }

        /// <summary>
        /// 軸関連情報の詳細クラス
        /// </summary>
        private class AxisStatusDetail {
            public int Id { get; set; }
            public int CurrentValueInt { get; set; }
            public string Name { get; set; } = string.Empty;
            public string PropertyName { get; set; } = string.Empty;
            public string CurrentValueStr { get; set; } = string.Empty;
            public string TextColor { get; set; } = string.Empty;
            public string BackgroundColor { get; set; } = string.Empty;
        }

        /// <summary>
        /// ライブラリ制御
        /// </summary>
        private ControlSelManager _ctrlSelmanager = new();

        /// <summary>
        /// 接続情報
        /// </summary>
        private InfoController _infoControllerCom = new();

        /// <summary>
        /// IPアドレス(ライブラリ用)
        /// </summary>
        private string _ipAddressSelController = string.Empty;

        /// <summary>
        /// PageRouteインスタンス
        /// </summary>
        private readonly PageRoute _pageRoute = PageRouteProvider.GetPageRoute(PageId.SEL_AXIS_STATUS);

        /// <summary>
        /// ページタイトル
        /// </summary>
        private string PageTitle => _pageRoute.Name;

        /// <summary>
        /// 軸グループ情報
        /// </summary>
        private InfoAxisGrp[] _infoAxisGrp = new InfoAxisGrp[2];

        /// <summary>
        /// 表示項目情報辞書(モニター部)
        /// Key : プロパティ名
        /// </summary>
        private static readonly Dictionary<MonitorPartPropertyName, AxisStatusDetail> _monitorPartDisplayDataDict = new() {
            {MonitorPartPropertyName.CurrentArmSystem, new AxisStatusDetail{Name = "現在腕系"} },
            {MonitorPartPropertyName.CurrentWristConfig, new AxisStatusDetail{Name = "現在手首形態"} },
            {MonitorPartPropertyName.CurrentPosition, new AxisStatusDetail{Name = "現在位置"} },
            {MonitorPartPropertyName.CurrentPositionType, new AxisStatusDetail{Name = "現在位置種別"} },
            {MonitorPartPropertyName.WorkCoordinateSelectedNo, new AxisStatusDetail{Name = "ワーク座標系選択No."} },
            {MonitorPartPropertyName.ToolCoordinateSelectedNo, new AxisStatusDetail{Name = "ツール座標系選択No."} },
            {MonitorPartPropertyName.ComplianceMode, new AxisStatusDetail{Name = "コンプライアンスモード"} },
            {MonitorPartPropertyName.ErrCodeAxis, new AxisStatusDetail {Name = "軸関連エラーコード"} },
            {MonitorPartPropertyName.CodeErrorSlaveAxis, new AxisStatusDetail {Name = "ドライバーユニット検出エラーコード"} }
        };

        /// <summary>
        /// 表示項目情報辞書(軸ステータス部)
        /// Key : プロパティ名
        /// </summary>
        private static readonly Dictionary<StatusBitPropertyName, AxisStatusDetail> _axisStatusDisplayDataDict = new() {
             {StatusBitPropertyName.IsUsingServoAxis, new AxisStatusDetail{Name = "サーボ軸使用中"} },
             {StatusBitPropertyName.StatusHomeReturn, new AxisStatusDetail{Name = "原点復帰"} },
             {StatusBitPropertyName.IsServoOn, new AxisStatusDetail{Name = "サーボ"} },
             {StatusBitPropertyName.IsCompletedMoveCommand, new AxisStatusDetail{Name = "動作系コマンド正常終了"} },
             {StatusBitPropertyName.IsMissedPushing, new AxisStatusDetail{Name = "押付空振り"} },
             {StatusBitPropertyName.IsValidModeDetectingImpact, new AxisStatusDetail{Name = "(システム予約)"} },
             {StatusBitPropertyName.IsAxisStatus1Bit23, new AxisStatusDetail{Name = "(システム予約)"} },
             {StatusBitPropertyName.IsWariningOverload, new AxisStatusDetail{Name = "過負荷警告"} },
             {StatusBitPropertyName.IsAutoMode, new AxisStatusDetail{Name = "運転モード(AUTO 時点灯/MANU 時消灯)"} },
             {StatusBitPropertyName.IsWariningLowBattery, new AxisStatusDetail{Name = "バッテリー電圧低下警告"} },
             {StatusBitPropertyName.IsReleaseBrake, new AxisStatusDetail{Name = "(システム予約)"} },
             {StatusBitPropertyName.IsAxisStatus1Bit28, new AxisStatusDetail{Name = "(システム予約)"} },
             {StatusBitPropertyName.IsAxisStatus1Bit29, new AxisStatusDetail{Name = "(システム予約)"} },
             {StatusBitPropertyName.IsAxisStatus1Bit30, new AxisStatusDetail{Name = "(システム予約)"} },
             {StatusBitPropertyName.IsAxisStatus1Bit31, new AxisStatusDetail{Name = "(システム予約)"} }
        };

        /// <summary>
        /// 表示項目情報辞書(軸センサー入力ステータス部)
        /// Key : プロパティ名
        /// </summary>
        private static readonly Dictionary<StatusBitPropertyName, AxisStatusDetail> _axisSensorInputStatusDisplayDataDict = new() {
             {StatusBitPropertyName.IsSensorCreep, new AxisStatusDetail{Name = "クリープセンサー"} },
             {StatusBitPropertyName.IsSensorOverRun, new AxisStatusDetail{Name = "オーバーランセンサー"} },
             {StatusBitPropertyName.IsSensorHome, new AxisStatusDetail{Name = "原点センサー"} },
             {StatusBitPropertyName.IsSensorDetectingBreakBelt, new AxisStatusDetail{Name = "(システム予約)"} }
        };

        /// <summary>
        /// 表示項目情報辞書(リセット時エンコーダーステータス部)
        /// Key : プロパティ名
        /// </summary>
        private static readonly Dictionary<StatusBitPropertyName, AxisStatusDetail> _resetEncoderStatusDisplayDataDict = new() {
             {StatusBitPropertyName.IsOverSpeed, new AxisStatusDetail{Name = "OS"} },
             {StatusBitPropertyName.IsAbsStatus, new AxisStatusDetail{Name = "FS"} },
             {StatusBitPropertyName.IsCountError, new AxisStatusDetail{Name = "CE"} },
             {StatusBitPropertyName.IsCountOverflow, new AxisStatusDetail{Name = "OF"} },
             {StatusBitPropertyName.IsAxisStatus2Bit4, new AxisStatusDetail{Name = "(システム予約)"} },
             {StatusBitPropertyName.IsErrorManyRoll, new AxisStatusDetail{Name = "ME"} },
             {StatusBitPropertyName.IsErrorBattery, new AxisStatusDetail{Name = "BE"} },
             {StatusBitPropertyName.IsAlarmBattery, new AxisStatusDetail{Name = "BA"} },
        };

        ControlTestOperationActuatorService ControlActuator { get; set; } = new();

        /// <summary>
        /// ポップアップに表示するメッセージ
        /// </summary>
        private string _popupMessage = string.Empty;

        /// <summary>
        /// アラート種別
        /// </summary>
        private AlertType _alertType = AlertType.ERROR;

        /// <summary>
        /// エラーポップアップの表示状態
        /// </summary>
        public bool _isErrorPopupVisible = false;

        /// <summary>
        /// ボタンクリック通知用フラグ(false:未クリック/true:クリック済み)
        /// </summary>
        private bool _isOperationEnded = false;

        private TeachingSoftware.Shared.Routing.Enumeration.PageId _targetPageId;

        //モバイル端末操作フラグ
        private bool _isMobile;

        /// <summary>
        /// ページ遷移イベントの登録情報
        /// </summary>
        private IDisposable? _registration;

        const string MSG_NO_VALID_AXIS = "有効軸がありません。";
        const int FIRST_AXES_GROUP_INDEX = 0;
        const int SECOND_AXES_GROUP_INDEX = 1;
        const int DISPLAY_FIRST_AXES_GROUP_NO = 1;
        const int DISPLAY_SECOND_AXES_GROUP_NO = 2;
        const int FIRST_AXIS_NO = 1;
        const int SEVENTH_AXIS_NO = 7;
        const int EIGHTH_AXIS_NO = 8;

        /// <summary>
        /// 6軸直交ロボットの有効フラグ(true:有効/false:無効)
        /// </summary>
        private bool IsSixAxisCartesianRobotValid { get; set; }
        /// <summary>
        /// 有効軸チェックフラグ(true:有効軸あり/false:有効軸なし)
        /// </summary>
        private bool _hasAnyValidLogicAxis = false;

        /// <summary>
        /// 座標指定でのモニター開始フラグ
        /// </summary>
        private bool? _isCoordinateSpecified = null;

        #region DI

        [Inject]
        private MobileDetectionService MobileDetector { get; set; }

        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        [Inject]
        private NavigationManager Navigation { get; set; }

        [Inject]
        private InfoPageService InfoPage { get; set; }

        [Inject]
        private InfoConnectionService InfoConnectionService { get; set; }

        #endregion DI

        #endregion MemberVariable

        /// <summary>
        /// 生成時
        /// </summary>
        protected async override void OnInitialized() {

            InfoPage.PageId = PageId.SEL_AXIS_STATUS;
            InfoPage.Name = PageRouteProvider.GetPageName(PageId.SEL_AXIS_STATUS);

            _ipAddressSelController = IpAddress;
            // 選択コントローラ設定
            var tmpCtrlSelmanager = SelCtrlManager.Instance;
            // An unknown IP address gives null here. That leads to the same popup and back
            // navigation as having no valid axis.
            _ctrlSelmanager = tmpCtrlSelmanager.GetControlSel(_ipAddressSelController);
            if(_ctrlSelmanager == null) {
                _alertType = AlertType.ERROR;
                _popupMessage = MSG_NO_VALID_AXIS;
                // This waits until the user dismisses the popup, then navigates back. The
                // remaining setup is skipped.
                await HandlePopupAsync(() => _isErrorPopupVisible = true, () => _isErrorPopupVisible = false);
                await JSRuntime.InvokeVoidAsync("history.back");
                return;
            }

            var tmpInfoController = _ctrlSelmanager.GetInfoCtrl();

            // Both the controller info and its communication info must exist, because the render
            // and monitor code read TypeController from it.
            if(tmpInfoController == null || tmpInfoController.InfoControllerCom == null) {
                _alertType = AlertType.ERROR;
                _popupMessage = MSG_NO_VALID_AXIS;
                await HandlePopupAsync(() => _isErrorPopupVisible = true, () => _isErrorPopupVisible = false);
                await JSRuntime.InvokeVoidAsync("history.back");
                return;
            }
            _infoControllerCom = tmpInfoController.InfoControllerCom;


            // デバイス判定
            _isMobile = MobileDetector.IsMobile;

            #region Control
            // 制御設定
            ControlActuator.SetControlSel(_ctrlSelmanager);
            // 動作結果受信時の通知先イベント登録
            ControlActuator.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;
            #endregion

            // ページ遷移イベント設定
            _registration = Navigation.RegisterLocationChangingHandler(LocationChangingHandler);

            #region Monitor
            // モニター制御用ライブラリのイベント設定
            _ctrlSelmanager?.FuncMonitor.RejectEventControllerMonitorRelatedResult(ReceivedResultAsyncProcess);
            // The task-error handler is registered, but its body does nothing.
            _ctrlSelmanager?.FuncMonitor.RegistEventOccurredTaskError(Occurred_TaskError);

            //checkIsConnectControllerはIpAddressがSetup画面で通信確立している機器群の中に存在するものであるかをboolで返す。連番で新規追加した機器でもここではじく。
            if (tmpCtrlSelmanager.CheckIsConnectController(_ipAddressSelController)) {
                // 自IPAddressと紐づく有効軸情報を取得
                _infoAxisGrp[FIRST_AXES_GROUP_INDEX] = tmpCtrlSelmanager.GetInfoAxisGrp(_ipAddressSelController, DISPLAY_FIRST_AXES_GROUP_NO);
                _infoAxisGrp[SECOND_AXES_GROUP_INDEX] = tmpCtrlSelmanager.GetInfoAxisGrp(_ipAddressSelController, DISPLAY_SECOND_AXES_GROUP_NO);

                // 有効軸情報の初期化
                if(_infoAxisGrp[FIRST_AXES_GROUP_INDEX] == null && _infoAxisGrp[SECOND_AXES_GROUP_INDEX] == null) {
                    _alertType = AlertType.ERROR;
                    _popupMessage = MSG_NO_VALID_AXIS;
                    IsSixAxisCartesianRobotValid = false;
                    await HandlePopupAsync(() => _isErrorPopupVisible = true, () => _isErrorPopupVisible = false);
                    await JSRuntime.InvokeVoidAsync("history.back");
                    return;
                } else if(_infoAxisGrp[FIRST_AXES_GROUP_INDEX] != null && _infoAxisGrp[SECOND_AXES_GROUP_INDEX] != null) {
                    SelectedAxesGroupNo = DISPLAY_FIRST_AXES_GROUP_NO;
                    AxesGroupList.Add(DISPLAY_FIRST_AXES_GROUP_NO);
                    AxesGroupList.Add(DISPLAY_SECOND_AXES_GROUP_NO);
                    IsSixAxisCartesianRobotValid = _infoAxisGrp[FIRST_AXES_GROUP_INDEX].TypeAxis == TypeAxisSel.RECT_6AXIS;
                } else if(_infoAxisGrp[FIRST_AXES_GROUP_INDEX] != null) {
                    SelectedAxesGroupNo = DISPLAY_FIRST_AXES_GROUP_NO;
                    AxesGroupList.Add(DISPLAY_FIRST_AXES_GROUP_NO);
                    IsSixAxisCartesianRobotValid = _infoAxisGrp[FIRST_AXES_GROUP_INDEX].TypeAxis == TypeAxisSel.RECT_6AXIS;
                } else {
                    SelectedAxesGroupNo = DISPLAY_SECOND_AXES_GROUP_NO;
                    AxesGroupList.Add(DISPLAY_SECOND_AXES_GROUP_NO);
                    IsSixAxisCartesianRobotValid = false;
                }

                #region Monitor
                // 有効軸情報から軸番号リストを作成
                if(_infoControllerCom != null && _ctrlSelmanager != null) {
                    for(int ptnValidLogicAxisIndex = FIRST_AXES_GROUP_INDEX; ptnValidLogicAxisIndex < _infoAxisGrp.Length; ptnValidLogicAxisIndex++) {
                        InfoAxisGrp infoAxisGrpInstance = _infoAxisGrp[ptnValidLogicAxisIndex];
                        if(infoAxisGrpInstance != null && infoAxisGrpInstance.PtnValidLogicAxis != 0) {
                            _hasAnyValidLogicAxis = true;
                            // PtnValidLogicAxis is treated as a bitmask whose highest set bit
                            // gives the axis count. The list always runs from 1 up to that bit,
                            // even if lower bits are clear. Example: a mask of 0b0010_0101 (37)
                            // gives Log2 = 5.2, truncated to 5, so the list is 1 to 6. A zero mask
                            // is skipped by the test above, because Math.Log2(0) is negative
                            // infinity.
                            AxesListDict[ptnValidLogicAxisIndex + 1] = Enumerable.Range(FIRST_AXIS_NO, (int)Math.Log2(infoAxisGrpInstance.PtnValidLogicAxis) + 1).ToList();
                            AxesListDict[ptnValidLogicAxisIndex + 1] = Enumerable.Range(FIRST_AXIS_NO, (int)Math.Log2(infoAxisGrpInstance.PtnValidLogicAxis) + 1).ToList();
                        }
                    }
                }
                #endregion Monitor

            } else {
                _alertType = AlertType.ERROR;
                _popupMessage = MSG_NO_VALID_AXIS;
                await HandlePopupAsync(() => _isErrorPopupVisible = true, () => _isErrorPopupVisible = false);
                await JSRuntime.InvokeVoidAsync("history.back");
                return;
            }


            // This rejects the case where groups exist but every mask is zero. In that case
            // AxesListDict would have no entry and the render would throw.
            if(!_hasAnyValidLogicAxis) {
                _alertType = AlertType.ERROR;
                _popupMessage = MSG_NO_VALID_AXIS;
                await HandlePopupAsync(() => _isErrorPopupVisible = true, () => _isErrorPopupVisible = false);
                await JSRuntime.InvokeVoidAsync("history.back");
                return;
            }

            // The page renders once with the group and axis tabs before monitoring starts.
            await InvokeAsync(StateHasChanged);

            // The monitor timer is started before the first group monitor request.
            SelCtrlManager.Instance.SetTimeMonitorStart();

            // SelectedAxesGroupNo is 1-based, while _infoAxisGrp is 0-based.
            switch(_infoAxisGrp[SelectedAxesGroupNo - 1].TypeAxis) {
                case TypeAxisSel.SCARA:
                case TypeAxisSel.RECT_6AXIS:
                    // Both branches start coordinate-specified monitoring, so the multi-channel
                    // flag does not change the outcome here.
                    if(_infoControllerCom.InfoMultiChFENROREXPrtComm.IsEnableMultiCh) {
                        _isCoordinateSpecified = true;
                        // The same group number is passed for stop and start, so any monitor
                        // already running on it is stopped before it restarts.
                        MonitorAxesGroup(SelectedAxesGroupNo, SelectedAxesGroupNo, _isCoordinateSpecified.Value);
                    } else {
                        _isCoordinateSpecified = true;
                        MonitorAxesGroup(SelectedAxesGroupNo, SelectedAxesGroupNo, _isCoordinateSpecified.Value);
                    }
                    break;
                default:
                    MonitorAxesGroup(SelectedAxesGroupNo, SelectedAxesGroupNo);
                    break;
            }

            #endregion Monitor
            await InvokeAsync(StateHasChanged);
        }

        // 画面遷移時(ナビゲート時)にTime監視を終了させる
        private async ValueTask LocationChangingHandler(Microsoft.AspNetCore.Components.Routing.LocationChangingContext e) {
            // 動作終了
            await ControlActuator.StopMonitor((byte)SelectedAxesGroupNo);
            // コントロールが持つイベント開放
            ControlActuator.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;

            // The handler is removed so that it runs only for the first navigation away from this
            // page.
            if(_registration != null) {
                _registration.Dispose();
            }
        }

        /// <summary>
        /// 軸グループ選択時にリストを切り替える
        /// </summary>
        private void OnAxesGroupSelected(int selectedAxesGroup) {
            // The old group is captured before SelectedAxesGroupNo changes, so its monitor is the
            // one stopped.
            int stopAxesGrp = SelectedAxesGroupNo;
            switch(_infoAxisGrp[selectedAxesGroup - 1].TypeAxis) {
                case TypeAxisSel.SCARA:
                case TypeAxisSel.RECT_6AXIS:
                    if(_infoControllerCom.InfoMultiChFENROREXPrtComm.IsEnableMultiCh) {
                        _isCoordinateSpecified = true;
                        MonitorAxesGroup(stopAxesGrp, selectedAxesGroup, _isCoordinateSpecified.Value);
                    } else {
                        _isCoordinateSpecified = true;
                        MonitorAxesGroup(stopAxesGrp, selectedAxesGroup, _isCoordinateSpecified.Value);
                    }
                    break;
                default:
                    MonitorAxesGroup(stopAxesGrp, selectedAxesGroup);
                    break;
            }
            SelectedAxesGroupNo = selectedAxesGroup;
            // Selection resets to axis 1, because the new group's axis list may be shorter.
            SelectedAxisNo = FIRST_AXIS_NO;
            StateHasChanged();
        }

        private void OnAxisSelected(int selectedAxis) {
            SelectedAxisNo = selectedAxis;
            StateHasChanged();
        }

        /// <summary>
        /// HTMLの生成処理
        /// </summary>
        /// <param name="__builder"></param>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder) {
            __builder.OpenComponent<TeachingSoftware.Shared.TeachingSoftwarePageTitle>(0);
            __builder.AddComponentParameter(1, "Title", (object)PageTitle);
            __builder.CloseComponent();
            __builder.AddMarkupContent(2, "\r\n\r\n");
            __builder.OpenComponent<TeachingSoftware.Shared.Popup.MonitorInfoAlertPopup>(3);
            __builder.AddComponentParameter(4, "Visible", (object)_isErrorPopupVisible);
            __builder.AddComponentParameter(5, "Message", (object)_popupMessage);
            __builder.AddComponentParameter(6, "NextPageId", (object)_targetPageId);
            __builder.AddComponentParameter(7, "OnSelectedAction", (object)new Action<ushort[]>(OnErrorButtonClicked));
            __builder.CloseComponent();
            __builder.AddMarkupContent(8, "\r\n\r\n\r\n");
            __builder.OpenElement(9, "div");
            __builder.AddAttribute(10, "class", "axes-group-tabs");
            if (_hasAnyValidLogicAxis) {
                __builder.OpenElement(11, "div");
                __builder.AddAttribute(12, "class", "axes-group-tab-header");
                string activeClass2 = "active theme-highlight";
                // Group tabs are hidden only when group 1 is the sole group. A lone group 2 still
                // gets a tab, so the user can see which group it is.
                if (AxesGroupList.Count != 1 || AxesGroupList[0] != 1) {
                    bool displayFirstGroup = true;
                    foreach (int displayAxesGroup in AxesGroupList) {
                        displayFirstGroup = SelectedAxesGroupNo == displayAxesGroup;
                        __builder.OpenElement(13, "button");
                        __builder.AddAttribute(14, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => OnAxesGroupSelected(displayAxesGroup)));
                        __builder.AddAttribute(15, "data-tab", "axesGroupTab");
                        __builder.AddAttribute(16, "class", "axes-group-tab " + ((SelectedAxesGroupNo == displayAxesGroup) ? activeClass2 : string.Empty));
                        __builder.AddMarkupContent(17, "軸グループ");
                        __builder.AddContent(18, displayAxesGroup);
                        __builder.CloseElement();
                    }
                }
                __builder.CloseElement();
                __builder.AddMarkupContent(19, "\r\n        ");
                __builder.OpenElement(20, "div");
                __builder.AddAttribute(21, "class", "axis-tab-header");
                bool displayFirst = true;
                int i = 1;
                // This requires an entry for the selected group. The entry exists only when the
                // group had a nonzero mask.
                foreach (int displayAxis in AxesListDict[SelectedAxesGroupNo]) {
                    displayFirst = SelectedAxisNo == displayAxis;
                    __builder.OpenElement(22, "button");
                    __builder.AddAttribute(23, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => OnAxisSelected(displayAxis)));
                    __builder.AddAttribute(24, "data-tab", "axisTab");
                    __builder.AddAttribute(25, "class", "axis-tab " + ((SelectedAxisNo == displayAxis) ? activeClass2 : string.Empty));
                    __builder.AddContent(26, "Axis");
                    __builder.AddContent(27, displayAxis);
                    __builder.CloseElement();
                    // On mobile the first row stops after four axis tabs. The second row shows
                    // tabs five and up.
                    if (i++ == 4 && _isMobile) {
                        break;
                    }
                }
                __builder.CloseElement();
                __builder.AddMarkupContent(28, "\r\n        ");
                __builder.OpenElement(29, "div");
                __builder.AddAttribute(30, "class", "axis-tab-header");
                i = 1;
                if (AxesListDict[SelectedAxesGroupNo].Count > 4 && _isMobile) {
                    foreach (int displayAxis in AxesListDict[SelectedAxesGroupNo]) {
                        if (i++ > 4) {
                            displayFirst = SelectedAxisNo == displayAxis;
                            __builder.OpenElement(31, "button");
                            __builder.AddAttribute(32, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => OnAxisSelected(displayAxis)));
                            __builder.AddAttribute(33, "data-tab", "axisTab");
                            __builder.AddAttribute(34, "class", "axis-tab " + ((SelectedAxisNo == displayAxis) ? activeClass2 : string.Empty));
                            __builder.AddContent(35, "Axis");
                            __builder.AddContent(36, displayAxis);
                            __builder.CloseElement();
                        }
                    }
                }
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(37, "\r\n\r\n");
            __builder.OpenElement(38, "div");
            __builder.AddAttribute(39, "class", "axis-status-body");
            string textColorClass = "text-";
            string bgColorClass = "background-";
            __builder.OpenElement(40, "div");
            __builder.AddAttribute(41, "class", "monitor-part-status-container");
            foreach (AxisStatusDetail monitorPartDetail in MonitorPartDetails) {
                __builder.OpenElement(42, "label");
                __builder.AddAttribute(43, "class", "monitor-part-label");
                __builder.AddContent(44, monitorPartDetail.Name);
                __builder.CloseElement();
                __builder.AddMarkupContent(45, "\r\n                ");
                __builder.OpenElement(46, "input");
                // Colour values are lowercased enum names that build CSS classes such as
                // "background-lightgray". "None" yields classes that have no matching style.
                __builder.AddAttribute(47, "class", "monitor-part-input " + bgColorClass + monitorPartDetail.BackgroundColor + " " + textColorClass + monitorPartDetail.TextColor);
                __builder.AddAttribute(48, "value", monitorPartDetail.CurrentValueStr);
                __builder.AddAttribute(49, "readonly", value: true);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(50, "\r\n\r\n    \r\n    ");
            __builder.OpenElement(51, "div");
            __builder.AddAttribute(52, "class", "status-bits-tab-content");
            __builder.AddMarkupContent(53, "<h6 class=\"header-title\">軸ステータス</h6>\r\n\r\n        ");
            __builder.OpenComponent<IgbList>(54);
            __builder.AddAttribute(55, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)delegate (Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) {
                foreach (AxisStatusDetail axisStatusDetail in AxisStatusDetails) {
                    __builder2.OpenComponent<IgbListItem>(56);
                    __builder2.AddComponentParameter(57, "Class", textColorClass + axisStatusDetail.TextColor);
                    __builder2.AddAttribute(58, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)delegate (Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) {
                        __builder3.OpenElement(59, "div");
                        __builder3.AddAttribute(60, "class", "list-row");
                        __builder3.OpenElement(61, "span");
                        __builder3.AddAttribute(62, "class", "list-value " + bgColorClass + axisStatusDetail.BackgroundColor);
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(63, "\r\n                        ");
                        __builder3.OpenElement(64, "span");
                        __builder3.AddAttribute(65, "class", "list-label");
                        __builder3.AddContent(66, axisStatusDetail.Name);
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                    });
                    __builder2.CloseComponent();
                }
            });
            __builder.CloseComponent();
            __builder.AddMarkupContent(67, "\r\n\r\n        ");
            __builder.AddMarkupContent(68, "<h6 class=\"header-title\">軸センサー入力ステータス</h6>\r\n\r\n        ");
            __builder.OpenComponent<IgbList>(69);
            __builder.AddAttribute(70, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)delegate (Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) {
                foreach (AxisStatusDetail axisSensorInputStatusDetail in AxisSensorInputStatusDetails) {
                    __builder2.OpenComponent<IgbListItem>(71);
                    __builder2.AddComponentParameter(72, "Class", textColorClass + axisSensorInputStatusDetail.TextColor);
                    __builder2.AddAttribute(73, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)delegate (Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) {
                        __builder3.OpenElement(74, "div");
                        __builder3.AddAttribute(75, "class", "list-row");
                        __builder3.OpenElement(76, "span");
                        __builder3.AddAttribute(77, "class", "list-value " + bgColorClass + axisSensorInputStatusDetail.BackgroundColor);
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(78, "\r\n                        ");
                        __builder3.OpenElement(79, "span");
                        __builder3.AddAttribute(80, "class", "list-label");
                        __builder3.AddContent(81, axisSensorInputStatusDetail.Name);
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                    });
                    __builder2.CloseComponent();
                }
            });
            __builder.CloseComponent();
            // The reset-encoder section is rendered only for the same controller types that cpx
            // fills it for.
            if (_infoControllerCom.TypeController == TypeController.ASBertec || _infoControllerCom.TypeController == TypeController.ASBertecS) {
                __builder.AddMarkupContent(82, "<h6 class=\"header-title\">リセット時エンコーダーステータス</h6>");
                __builder.OpenComponent<IgbList>(83);
                __builder.AddAttribute(84, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)delegate (Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) {
                    foreach (AxisStatusDetail resetEncoderStatusDetail in ResetEncoderStatusDetails) {
                        __builder2.OpenComponent<IgbListItem>(85);
                        __builder2.AddComponentParameter(86, "Class", textColorClass + resetEncoderStatusDetail.TextColor);
                        __builder2.AddAttribute(87, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)delegate (Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) {
                            __builder3.OpenElement(88, "div");
                            __builder3.AddAttribute(89, "class", "list-row");
                            __builder3.OpenElement(90, "span");
                            __builder3.AddAttribute(91, "class", "list-value " + bgColorClass + resetEncoderStatusDetail.BackgroundColor);
                            __builder3.CloseElement();
                            __builder3.AddMarkupContent(92, "\r\n                            ");
                            __builder3.OpenElement(93, "span");
                            __builder3.AddAttribute(94, "class", "list-label");
                            __builder3.AddContent(95, resetEncoderStatusDetail.Name);
                            __builder3.CloseElement();
                            __builder3.CloseElement();
                        });
                        __builder2.CloseComponent();
                    }
                });
                __builder.CloseComponent();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(96, "\r\n\r\n\r\n");
            __builder.AddMarkupContent(97, "<script>\r\n    igRegisterScript(\"CellClassesHandler\", () => {\r\n        return {\r\n            \"text-red\" : (rowData) =>  rowData['TextColor'] === \"Red\",\r\n            \"text-white\" : (rowData) =>  rowData['TextColor'] === \"White\",\r\n            \"background-red\" : (rowData) =>  rowData['backgroundColor'] === \"Red\",\r\n            \"background-yellow\" : (rowData) =>  rowData['backgroundColor'] === \"Yellow\",\r\n            \"background-lightblue\" : (rowData) =>  rowData['backgroundColor'] === \"LightBlue\",\r\n            \"background-gray\" : (rowData) =>  rowData['backgroundColor'] === \"Gray\"\r\n        }\r\n    }, true);\r\n</script>\r\n\r\n");
            __builder.AddMarkupContent(98, "<style>\r\n    .monitor-part-status-container {\r\n        font-family: Arial, sans-serif;\r\n    }\r\n\r\n    .axis-status-body {\r\n        height: 70vh;\r\n        overflow-y: auto;\r\n        display: flex;\r\n        flex-direction: column;\r\n    }\r\n\r\n    .header-title {\r\n        padding-top: 10px;\r\n    }\r\n\r\n    .axes-group-tab-header,\r\n    .axis-tab-header {\r\n        display: flex;\r\n        border-bottom: 2px solid #ddd;\r\n        padding: 0;\r\n    }\r\n\r\n    .axes-group-tab,\r\n    .axis-tab {\r\n        flex: 1;\r\n        padding: 10px;\r\n        text-align: center;\r\n        cursor: pointer;\r\n        border: none;\r\n        border-radius: 0;\r\n        border-bottom: 2px solid transparent;\r\n        font-size: 1em;\r\n        outline: none;\r\n    }\r\n\r\n        .axes-group-tab:active,\r\n        .axis-tab:active {\r\n            border: none;\r\n            border-bottom: 2px solid #007BFF;\r\n            font-weight: bold;\r\n        }\r\n\r\n    .axes-group-tab-content {\r\n        display: none;\r\n        padding: 10px;\r\n        background: #fff;\r\n        border: 1px solid #ddd;\r\n        border-top: none;\r\n    }\r\n\r\n    .axis-status-grid-container-group,\r\n    .axis-sensor-grid-container-group,\r\n    .encoder-reset-grid-container-group {\r\n        display: flex;\r\n        flex-direction: column;\r\n        gap: 8px;\r\n        height: 100%;\r\n        overflow-y: hidden;\r\n    }\r\n\r\n    .monitor-part-status-container {\r\n        display: grid;\r\n        grid-template-columns: minmax(150px, 30%) minmax(150px, 30%);\r\n        align-items: center;\r\n        gap: 10px;\r\n        padding: 10px;\r\n        margin-bottom: 15px;\r\n    }\r\n\r\n    .monitor-part-label {\r\n        width: 100%\r\n    }\r\n\r\n    .monitor-part-input {\r\n        opacity: 1 !important;\r\n    }\r\n\r\n    .list-row {\r\n        display: grid;\r\n        grid-template-columns: 30px 1fr;\r\n        align-items: center;\r\n        width: 100%;\r\n    }\r\n\r\n    .list-value {\r\n        align-items: center;\r\n        height: 20px;\r\n        width: 20px;\r\n        border-radius: 50%;\r\n        margin-left: 11px;\r\n    }\r\n\r\n    .list-label {\r\n        padding-left: 20px;\r\n        text-align: left;\r\n    }\r\n\r\n    .background-red {\r\n        background: red;\r\n    }\r\n\r\n    .background-yellow {\r\n        background: yellow;\r\n    }\r\n\r\n    .background-lightblue {\r\n        background: #00FFFF;\r\n    }\r\n\r\n    .background-gray {\r\n        background: gray;\r\n    }\r\n\r\n    .background-lightgray {\r\n        background: lightgray;\r\n    }\r\n\r\n    .text-white {\r\n        color: white;\r\n    }\r\n\r\n    .text-red {\r\n        color: red;\r\n    }\r\n</style>");
        }



        /// <summary>
        /// 軸モニター制御：モニター関連の動作結果受信時に呼び出される関数
        /// </summary>
        /// <remarks>
        /// モニターで使用する動作コマンドの結果受信を監視する処理
        /// 軸モニター処理はこの関数から行う
        /// </remarks>
        private async void ReceivedResultAsyncProcess(object? sender, NameCmd nameCmd) {
            switch(nameCmd) {
                case NameCmd.InqStatAxisUnitAxis:
                case NameCmd.InqStatAxisUnitGrpAxis:
                case NameCmd.InqStatAxisSpecCrdUnitGrpAxis:
                    // The display is rebuilt on the renderer's context, because these results
                    // arrive from library events on other threads.
                    await InvokeAsync(cpx);
                    break;
            }
        }

        /// <summary>
        /// 軸モニター制御：監視中の動作エラー発生時に呼び出される関数
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The event data.</param>
        private async void Occurred_TaskError(object? sender, OccurredTaskErrorEventArgs<TaskMonitorRelated> e) {
            await InvokeAsync(async () => {
            });
        }

        /// <summary>
        /// This polls every 50 ms until OnErrorButtonClicked sets the flag, then hides the popup.
        /// Nothing else ends the wait.
        /// </summary>
        private async Task HandlePopupAsync(Action showAction, Action hideAction) {
            showAction();
            await InvokeAsync(StateHasChanged); // ポップアップを表示するために状態を更新
            // The flag is cleared after the popup is shown, so a click left over from an earlier
            // popup does not end this wait.
            _isOperationEnded = false;
            // ポップアップが表示されている間は待機
            while(!_isOperationEnded) {
                await Task.Delay(50);
            }
            // ポップアップを非表示にする
            hideAction();
            await InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// エラーポップアップのボタンクリック時に実行
        /// </summary>
        /// <param name="listCodeSeries">対象行のエラーコード</param>
        public void OnErrorButtonClicked(ushort[] listCodeSeries) {
            _isOperationEnded = true;
            StateHasChanged();
        }

        // モニタリングによる監視を開始
        private async void MonitorAxesGroup(int stopAxesGrp, int startAxesGrp) {
            // StopMonitor is awaited before the start request, so the two groups never run at
            // once. The method is async void, so callers do not wait for it and its exceptions are
            // not observed.
            await ControlActuator.StopMonitor((byte)stopAxesGrp);
            ControlActuator.StartMonitor((byte)startAxesGrp);
        }


        // モニタリングによる監視を開始(サーボ軸用)
        private async void MonitorAxesGroup(int stopAxesGrp, int startAxesGrp, bool isCoordinateSpecified) {
            await ControlActuator.StopMonitor((byte)stopAxesGrp);
            ControlActuator.StartMonitorGrpAxis((byte)startAxesGrp, isCoordinateSpecified);
        }


        /// <summary>
        /// モニター部の表示値作成メソッド
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <param name="property">プロパティ情報</param>
        /// <param name="textColor">文字色</param>
        /// <param name="bgColor">背景色</param>
        /// <returns>表示値文字列</returns>
        private string? CreateDisplayValueString(MonitorPartPropertyName propertyName, PropertyInfo property, out ColorEnum textColor, out ColorEnum bgColor) {

            textColor = ColorEnum.None;
            bgColor = ColorEnum.None;

            // モニター用ライブラリから値を取得
            var value = property.GetValue(ControlActuator.StatusInfoAxis[SelectedAxisNo]);

            // 取得できていない短絡
            if(value == null) {
                return null;
            }

            // モニター部作成
            switch(propertyName) {
                case MonitorPartPropertyName.CurrentWristConfig: {
                    var displayValueStr = string.Empty;
                    // Bits 4–5 of the status word hold the wrist configuration. Example: 0x0030 >>
                    // 4 & 0x03 = 3.
                    switch((CurrentWristConfig)((Convert.ToUInt32(value) >> 4) & 0x03)) {
                        case CurrentWristConfig.Empty:
                            displayValueStr = "空文字";
                            break;
                        case CurrentWristConfig.Flip:
                            displayValueStr = "Flip";
                            break;
                        case CurrentWristConfig.NonFlip:
                            displayValueStr = "Non Flip";
                            break;
                        case CurrentWristConfig.Indeterminate:
                            displayValueStr = "不定";
                            break;
                    }
                    return displayValueStr;
                }
                case MonitorPartPropertyName.CurrentArmSystem: {
                    var displayValueStr = string.Empty;
                    // Bits 0–1 hold the arm system.
                    switch((CurrentArmSystem)(Convert.ToUInt32(value) & 0x03)) {
                        case CurrentArmSystem.SystemReserved:
                            displayValueStr = "予約";
                            break;
                        case CurrentArmSystem.LeftArmSystem:
                            displayValueStr = "左腕系";
                            break;
                        case CurrentArmSystem.RightArmSystem:
                            displayValueStr = "右腕系";
                            break;
                        case CurrentArmSystem.Indeterminate:
                            displayValueStr = "不定";
                            break;
                    }
                    return displayValueStr;
                }
                case MonitorPartPropertyName.CurrentPosition: {
                    // The value is unboxed as decimal, so the property must be exactly decimal. It
                    // is shown with thousands separators and three decimals, for example 12345.6
                    // becomes "12,345.600".
                    return ((decimal)value).ToString("#,0.000");
                }
                case MonitorPartPropertyName.CurrentPositionType: {
                    var displayValueStr = string.Empty;
                    // Bits 8–11 hold the position coordinate type. Example: 0x0300 >> 8 & 0x0F =
                    // 3.
                    switch((InquiredCoordinateSystem)((Convert.ToUInt32(value) >> 8) & 0x0F)) {
                        case InquiredCoordinateSystem.BaseCoordinate:
                            displayValueStr = "ベース座標系";
                            break;
                        case InquiredCoordinateSystem.SelectedWorkCoordinate:
                            displayValueStr = "選択中ワーク座標系";
                            break;
                        case InquiredCoordinateSystem.SelectedWorkCoordinate2:
                            displayValueStr = "選択中ワーク座標系";
                            break;
                        case InquiredCoordinateSystem.EachAxisCoordinate:
                            displayValueStr = "各軸座標系";
                            textColor = ColorEnum.Red;
                            break;
                    }
                    return displayValueStr;
                }
                case MonitorPartPropertyName.WorkCoordinateSelectedNo: {
                    // The low byte is the work coordinate number and the next byte is the tool
                    // coordinate number. Example: 0x0502 gives work 2 and tool 5. Any nonzero
                    // number is shown in red.
                    var displayValueStr = (Convert.ToUInt32(value) & 0xff).ToString();
                    if(Convert.ToUInt32(displayValueStr) > 0) {
                        textColor = ColorEnum.Red;
                    }
                    return displayValueStr;
                }
                case MonitorPartPropertyName.ToolCoordinateSelectedNo: {
                    var displayValueStr = ((Convert.ToUInt32(value) >> 8) & 0xff).ToString();
                    if(Convert.ToUInt32(displayValueStr) > 0) {
                        textColor = ColorEnum.Red;
                    }
                    return displayValueStr;
                }
                case MonitorPartPropertyName.ComplianceMode: {
                    var displayValueStr = string.Empty;
                    // Bits 12–15 hold the compliance mode. Only 0 and 1 have labels.
                    switch((Convert.ToUInt32(value) >> 12) & 0x0F) {
                        case 0:
                            displayValueStr = "無効";
                            break;
                        case 1:
                            displayValueStr = "有効";
                            break;
                        default:
                            displayValueStr = "空文字";
                            break;
                    }
                    return displayValueStr;
                }
                case MonitorPartPropertyName.ErrCodeAxis:
                case MonitorPartPropertyName.CodeErrorSlaveAxis: {

                    // エラーコードは3桁で表示する
                    var displayValueStr = ((ushort)value).ToString("X3");
                    textColor = displayValueStr == "000" ? ColorEnum.None : ColorEnum.White;
                    bgColor = displayValueStr == "000" ? ColorEnum.None : ColorEnum.Red;
                    return displayValueStr;
                }
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 軸ステータス指示灯の色決定メソッド
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <param name="property">プロパティ</param>
        private ColorEnum? DetermineLightColor(StatusBitPropertyName propertyName, PropertyInfo property) {
            // モニター用ライブラリから値を取得
            var value = property.GetValue(ControlActuator.StatusInfoAxis[SelectedAxisNo]);

            // 取得できていない短絡
            if(value == null) {
                return null;
            }

            switch(propertyName) {
                case StatusBitPropertyName.StatusHomeReturn:
                    if(value is StatusHomeReturn) {
                        switch((StatusHomeReturn)value) {
                            case StatusHomeReturn.Returing:      // 原点復帰中
                                return ColorEnum.Gray;
                            case StatusHomeReturn.Completed:         // 原点復帰済
                                return ColorEnum.Yellow;
                            case StatusHomeReturn.NotComplete:      // 未動作
                                return ColorEnum.LightBlue;
                        }
                    }
                    return ColorEnum.None;
                case StatusBitPropertyName.IsAxisStatus2Bit4:
                    switch(_infoControllerCom.TypeController) {
                        case TypeController.ASBertec:
                        case TypeController.ASBertecS:
                            // This lamp is shown only on the two controller types that have a
                            // reset-encoder section; for any other type, null hides the row.
                            return (bool)value ? ColorEnum.LightBlue : ColorEnum.Gray;
                        default:
                            break;
                    }
                    return null;
                default:
                    // Every other key is assumed to hold a bool; a non-bool value throws on this
                    // cast.
                    return (bool)value ? ColorEnum.LightBlue : ColorEnum.Gray;
            }
        }

        /// <summary>
        /// ドライバーユニット種別判定メソッド
        /// </summary>
        /// <param name="codeTypeController">型式コード</param>
        private DriverUnitType? GetDriverUnitType(uint codeTypeController) {
            // Only the low 16 bits of the code are compared, as four uppercase hex digits. Each
            // pair of codes maps to one unit type. Unknown codes return null.
            var subCodeTypeController = (ushort)(codeTypeController & 0xFFFF);
            var hexCodeTypeController = subCodeTypeController.ToString("X4");
            DriverUnitType? driverUnitType = null;
            switch(hexCodeTypeController) {
                case "AC3C":
                case "AC3D":
                    driverUnitType = DriverUnitType.AC3C;
                    break;
                case "AE58":
                case "AE5A":
                    driverUnitType = DriverUnitType.AE58;
                    break;
                case "AE59":
                case "AE5B":
                    driverUnitType = DriverUnitType.AE59;
                    break;
                case "AC5C":
                case "AC5D":
                    driverUnitType = DriverUnitType.AC5C;
                    break;
                case "AA16":
                case "AA17":
                    driverUnitType = DriverUnitType.AA16;
                    break;
                case "AA14":
                case "AA15":
                    driverUnitType = DriverUnitType.AA14;
                    break;
                case "AA1C":
                case "AA1D":
                    driverUnitType = DriverUnitType.AA1C;
                    break;
            }
            return driverUnitType;

        }

        /// <summary>
        /// 軸モニター制御：監視中の動作終了時に呼び出される関数
        /// </summary>
        /// <remarks>
        /// 受信したモニター情報から画面の表示項目を作成する
        /// 軸モニター処理はこの関数で行う
        /// </remarks>
        private void cpx() {
            // モニター部情報詳細のリストを初期化
            List<AxisStatusDetail> listMonitorPartDetail = new();

            // 画面表示の番号初期化
            var displayId = 0;

            // 選択軸が有効軸でない場合にモニター表示項目を無効扱いにするための条件フラグ判定
            var isCondition = (_infoAxisGrp[SelectedAxesGroupNo - 1].PtnValidLogicAxis & (1 << (SelectedAxisNo - 1))) == 0;

            // ロボット軸以外の軸でモニター表示項目を一部無効扱いにするための条件フラグ
            var isCalibMarginCondition = false;

            // 各モニター部情報を取得
            #region part_monitor

            // W/B切換えレバー無しの横必要なし.
            if(_infoControllerCom.TypeController == TypeController.ASB && !IsSixAxisCartesianRobotValid) {
                foreach(TeachingSoftware.Data._76_FunctionCommon.MonitorPartPropertyName propertyName in _monitorPartDisplayDataDict.Keys) {
                    if(propertyName != MonitorPartPropertyName.CurrentArmSystem) {                  // 現在腕系(非表示項目)(ASBでは一本扱い)
                        if(propertyName != MonitorPartPropertyName.CurrentWristConfig) {           // 現在手首形態 (非表示項目)
                            if(propertyName != MonitorPartPropertyName.ComplianceMode) {           // コンプライアンスモード(非表示項目)(ASBでは一本扱い)
                                if(propertyName != MonitorPartPropertyName.WorkCoordinateSelectedNo) { // ワーク座標系選択No.(非表示項目)(ASBでは一本扱い)
                                    if(propertyName != MonitorPartPropertyName.ToolCoordinateSelectedNo) { // ツール座標系選択No(非表示項目)(ASBでは一本扱い)
                                        if(propertyName != MonitorPartPropertyName.CurrentPositionType) { // 現在位置種別(非表示項目)
                                            bool isNotCondition = isCondition || ((propertyName == MonitorPartPropertyName.CurrentPosition || propertyName == MonitorPartPropertyName.CurrentPositionType) && isCalibMarginCondition);

                                            if(isNotCondition) {
                                                // 無効。
                                                listMonitorPartDetail.Add(new AxisStatusDetail {
                                                    Id = displayId++,
                                                    PropertyName = propertyName.ToString(),
                                                    Name = _monitorPartDisplayDataDict[propertyName].Name,
                                                    CurrentValueStr = string.Empty,
                                                    BackgroundColor = ColorEnum.LightGray.ToString().ToLower()
                                                });
                                            } else {
                                                // 取得して有効。
                                                PropertyInfo? statMonitorPartProperty = ControlActuator.StatusInfoAxis[SelectedAxisNo].GetType().GetProperty(propertyName.ToString());
                                                if(statMonitorPartProperty != null) {
                                                    // モニター部作成
                                                    string? displayValueStr = CreateDisplayValueString(propertyName, statMonitorPartProperty, out ColorEnum textColor, out ColorEnum bgColor);
                                                    if(displayValueStr != null) {
                                                        listMonitorPartDetail.Add(new AxisStatusDetail {
                                                            Id = displayId++,
                                                            PropertyName = propertyName.ToString(),
                                                            Name = _monitorPartDisplayDataDict[propertyName].Name,
                                                            CurrentValueStr = displayValueStr,
                                                            TextColor = textColor.ToString().ToLower(),
                                                            BackgroundColor = bgColor.ToString().ToLower(),
                                                        });
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // W/B切換えレバー無し&&上腕姿勢無しの横場合
            } else if(_infoControllerCom.TypeController == TypeController.ASB && IsSixAxisCartesianRobotValid) {

                // The second axis group, or axis 7 or 8, is treated as not a robot axis. Wrist,
                // position type and coordinate numbers are then greyed out for it.
                isCalibMarginCondition =   // 第2軸グループ or 第7軸/第8軸
                    (SelectedAxesGroupNo != DISPLAY_FIRST_AXES_GROUP_NO) || (SelectedAxisNo == SEVENTH_AXIS_NO || SelectedAxisNo == EIGHTH_AXIS_NO);

                foreach(MonitorPartPropertyName monitorPartProperty in _monitorPartDisplayDataDict.Keys) {
                    var key = monitorPartProperty.ToString();
                    switch(monitorPartProperty) {
                        case MonitorPartPropertyName.CurrentWristConfig:    // 現在手首形態
                        case MonitorPartPropertyName.CurrentPositionType:       // 現在位置種別
                            // These rows are read from a shared robot status word, not from a
                            // property of their own name. CreateDisplayValueString then extracts
                            // their bits by shift and mask.
                            key = "CommonRobotStatus1";
                            break;
                        case MonitorPartPropertyName.WorkCoordinateSelectedNo:      // ワーク座標系選択No
                        case MonitorPartPropertyName.ToolCoordinateSelectedNo:      // ツール座標系選択No
                            key = "CommonRobotStatus2";
                            break;
                        case MonitorPartPropertyName.CurrentArmSystem:      // 現在腕系
                            continue;
                        case MonitorPartPropertyName.ComplianceMode:        // コンプライアンスモード
                            continue;
                    }
                    if(isCondition || (isCalibMarginCondition && (monitorPartProperty == MonitorPartPropertyName.CurrentWristConfig || monitorPartProperty == MonitorPartPropertyName.CurrentPositionType || monitorPartProperty == MonitorPartPropertyName.WorkCoordinateSelectedNo || monitorPartProperty == MonitorPartPropertyName.ToolCoordinateSelectedNo))) {
                        // 無効。
                        listMonitorPartDetail.Add(new AxisStatusDetail {
                            Id = displayId++,
                            PropertyName = monitorPartProperty.ToString(),
                            Name = _monitorPartDisplayDataDict[monitorPartProperty].Name,
                            CurrentValueStr = string.Empty,
                            BackgroundColor = ColorEnum.LightGray.ToString().ToLower()
                        });
                    } else {
                        PropertyInfo? statMonitorPartProperty = ControlActuator.StatusInfoAxis[SelectedAxisNo].GetType().GetProperty(key);
                        if(statMonitorPartProperty != null) {
                            // モニター部作成
                            var displayValueStr = CreateDisplayValueString(monitorPartProperty, statMonitorPartProperty, out ColorEnum textColor, out ColorEnum bgColor);
                            if(displayValueStr != null) {
                                listMonitorPartDetail.Add(new AxisStatusDetail {
                                    Id = displayId++,
                                    PropertyName = monitorPartProperty.ToString(),
                                    Name = _monitorPartDisplayDataDict[monitorPartProperty].Name,
                                    CurrentValueStr = displayValueStr,
                                    TextColor = textColor.ToString().ToLower(),
                                    BackgroundColor = bgColor.ToString().ToLower(),
                                });
                            }
                        }
                    }
                }

                {   // 現在位置種別(各軸座標系表示)処理
                    // Ids are assigned in insertion order starting at 0, so an Id equals its list
                    // index; that is why an Id can be used directly as an index. First() throws if
                    // no CurrentPosition or CurrentPositionType row was added. That happens when
                    // CreateDisplayValueString returned null or the property lookup failed.
                    int nCurrentPositionIndex = listMonitorPartDetail.Where(data => data.PropertyName == MonitorPartPropertyName.CurrentPosition.ToString()).Select(data => data.Id).First();
                    int nCurrentPositionTypeIndex = listMonitorPartDetail.Where(data => data.PropertyName == MonitorPartPropertyName.CurrentPositionType.ToString()).Select(data => data.Id).First();
                    // The position value is turned red when the position type resolved to the
                    // per-axis coordinate system. This matches the red text already set on the
                    // type row in CreateDisplayValueString.
                    listMonitorPartDetail[nCurrentPositionIndex].TextColor = (listMonitorPartDetail[nCurrentPositionTypeIndex].CurrentValueStr == "各軸座標系") ? ColorEnum.Red.ToString().ToLower() : listMonitorPartDetail[nCurrentPositionIndex].TextColor;
                }

                // 3rdもどきの場合
            } else if(_infoControllerCom.TypeController == TypeController.ASBertec) {
                foreach(MonitorPartPropertyName monitorPartProperty in _monitorPartDisplayDataDict.Keys) {
                    switch(monitorPartProperty) {
                        case MonitorPartPropertyName.CurrentWristConfig:    // 現在手首形態 (非表示項目)
                            continue;
                        case MonitorPartPropertyName.CurrentPosition:       // 現在位置
                            break;
                        case MonitorPartPropertyName.CurrentPositionType:   // 現在位置種別
                            continue;
                        case MonitorPartPropertyName.WorkCoordinateSelectedNo:
                            continue;
                        case MonitorPartPropertyName.ToolCoordinateSelectedNo:
                            continue;
                        case MonitorPartPropertyName.CurrentArmSystem:
                            continue;
                        case MonitorPartPropertyName.ComplianceMode:        // コンプライアンスモード
                            continue;
                        case MonitorPartPropertyName.ErrCodeAxis:
                            break;
                        case MonitorPartPropertyName.CodeErrorSlaveAxis:    // ドライバーユニット検出エラーコード (非表示項目)
                            continue;
                    }

                    if(isCondition || (isCalibMarginCondition && (monitorPartProperty == MonitorPartPropertyName.CurrentPosition || monitorPartProperty == MonitorPartPropertyName.ErrCodeAxis))) {
                        // 無効
                        listMonitorPartDetail.Add(new AxisStatusDetail {
                            Id = displayId++,
                            PropertyName = monitorPartProperty.ToString(),
                            Name = _monitorPartDisplayDataDict[monitorPartProperty].Name,
                            CurrentValueStr = string.Empty,
                            BackgroundColor = ColorEnum.LightGray.ToString().ToLower()
                        });
                    } else {
                        PropertyInfo? statMonitorPartProperty = ControlActuator.StatusInfoAxis[SelectedAxisNo].GetType().GetProperty(monitorPartProperty.ToString());

                        if(statMonitorPartProperty != null) {
                            // モニタ部生成
                            var displayValueStr = CreateDisplayValueString(monitorPartProperty, statMonitorPartProperty, out ColorEnum textColor, out ColorEnum bgColor);
                            if(displayValueStr != null) {
                                listMonitorPartDetail.Add(new AxisStatusDetail {
                                    Id = displayId++,
                                    PropertyName = monitorPartProperty.ToString(),
                                    Name = _monitorPartDisplayDataDict[monitorPartProperty].Name,
                                    CurrentValueStr = displayValueStr,
                                    TextColor = textColor.ToString().ToLower(),
                                    BackgroundColor = bgColor.ToString().ToLower()
                                });
                            }
                        }
                    }
                }

                // 3rdの場合
            } else if(_infoControllerCom.TypeController == TypeController.ASBertecS) {

                // The axis counts as non-SCARA when it is in the second group or its bit is clear
                // in PtnAxisScara of group 1. If group 1 is null, the lifted & gives null, and
                // null == 0 is false, so such an axis counts as SCARA. This flag is also read by
                // the axis-status section, which renames the impact-detection row.
                isCalibMarginCondition =   // 第2軸グループ or スカラ軸以外の軸
                    (SelectedAxesGroupNo != DISPLAY_FIRST_AXES_GROUP_NO) || ((_infoAxisGrp[FIRST_AXES_GROUP_INDEX]?.PtnAxisScara & (1 << (SelectedAxisNo - 1))) == 0);

                foreach(MonitorPartPropertyName monitorPartProperty in _monitorPartDisplayDataDict.Keys) {
                    var key = monitorPartProperty.ToString();
                    switch(monitorPartProperty) {
                        case MonitorPartPropertyName.CurrentWristConfig:    // 現在手首形態
                            continue;
                        case MonitorPartPropertyName.CurrentPositionType:   // 現在位置種別
                            key = "CommonRobotStatus1";
                            break;
                        case MonitorPartPropertyName.WorkCoordinateSelectedNo:
                        case MonitorPartPropertyName.ToolCoordinateSelectedNo:
                            key = "CommonRobotStatus2";
                            break;
                        case MonitorPartPropertyName.CurrentArmSystem:
                            key = "CommonRobotStatus1";
                            break;
                        case MonitorPartPropertyName.ComplianceMode:
                            key = "CommonRobotStatus1";
                            break;
                        case MonitorPartPropertyName.CodeErrorSlaveAxis:    // ドライバーユニット検出エラーコード
                            continue;
                    }
                    if(isCondition) {
                        if(monitorPartProperty == MonitorPartPropertyName.WorkCoordinateSelectedNo || monitorPartProperty == MonitorPartPropertyName.ToolCoordinateSelectedNo) { // ワーク座標系選択No./ツール座標系選択No. (非表示項目)
                            // 無効
                            listMonitorPartDetail.Add(new AxisStatusDetail {
                                Id = displayId++,
                                PropertyName = monitorPartProperty.ToString(),
                                Name = "スカラ" + _monitorPartDisplayDataDict[monitorPartProperty].Name,
                                CurrentValueStr = string.Empty,
                                BackgroundColor = ColorEnum.LightGray.ToString().ToLower()
                            });
                        } else {
                            // 無効
                            listMonitorPartDetail.Add(new AxisStatusDetail {
                                Id = displayId++,
                                PropertyName = monitorPartProperty.ToString(),
                                Name = _monitorPartDisplayDataDict[monitorPartProperty].Name,
                                CurrentValueStr = string.Empty,
                                BackgroundColor = ColorEnum.LightGray.ToString().ToLower()
                            });
                        }
                    } else {
                        // On a non-SCARA axis, only the current position and the axis error code
                        // are read live; every other row is added greyed out. Coordinate-number
                        // rows carry a "スカラ" prefix in both cases.
                        if(!isCalibMarginCondition || monitorPartProperty == MonitorPartPropertyName.CurrentPosition || monitorPartProperty == MonitorPartPropertyName.ErrCodeAxis) {
                            PropertyInfo? statMonitorPartProperty = ControlActuator.StatusInfoAxis[SelectedAxisNo].GetType().GetProperty(key);
                            if(statMonitorPartProperty != null) {
                                // モニター部作成
                                var displayValueStr = CreateDisplayValueString(monitorPartProperty, statMonitorPartProperty, out ColorEnum textColor, out ColorEnum bgColor);
                                if(displayValueStr != null) {
                                    listMonitorPartDetail.Add(new AxisStatusDetail {
                                        Id = displayId++,
                                        PropertyName = monitorPartProperty.ToString(),
                                        Name = (monitorPartProperty == MonitorPartPropertyName.WorkCoordinateSelectedNo || monitorPartProperty == MonitorPartPropertyName.ToolCoordinateSelectedNo) ? "スカラ" + _monitorPartDisplayDataDict[monitorPartProperty].Name : _monitorPartDisplayDataDict[monitorPartProperty].Name,
                                        CurrentValueStr = displayValueStr,
                                        TextColor = textColor.ToString().ToLower(),
                                        BackgroundColor = bgColor.ToString().ToLower()
                                    });
                                }
                            }
                        } else {
                            // 無効
                            listMonitorPartDetail.Add(new AxisStatusDetail {
                                Id = displayId++,
                                PropertyName = monitorPartProperty.ToString(),
                                Name = (monitorPartProperty == MonitorPartPropertyName.WorkCoordinateSelectedNo || monitorPartProperty == MonitorPartPropertyName.ToolCoordinateSelectedNo) ? "スカラ" + _monitorPartDisplayDataDict[monitorPartProperty].Name : _monitorPartDisplayDataDict[monitorPartProperty].Name,
                                CurrentValueStr = string.Empty,
                                BackgroundColor = ColorEnum.LightGray.ToString().ToLower()
                            });
                        }
                    }
                }

                {   // Ⅱ現在位置種別(各軸座標系表示)処理
                    int nCurrentPositionIndex = listMonitorPartDetail.Where(data => data.PropertyName == MonitorPartPropertyName.CurrentPosition.ToString()).Select(data => data.Id).First();
                    int nCurrentPositionTypeIndex = listMonitorPartDetail.Where(data => data.PropertyName == MonitorPartPropertyName.CurrentPositionType.ToString()).Select(data => data.Id).First();
                    listMonitorPartDetail[nCurrentPositionIndex].TextColor = (listMonitorPartDetail[nCurrentPositionTypeIndex].CurrentValueStr == "各軸座標系") ? ColorEnum.Red.ToString().ToLower() : listMonitorPartDetail[nCurrentPositionIndex].TextColor;
                }
            }
            MonitorPartDetails = listMonitorPartDetail;
            #endregion part_monitor

            // 軸ステータス情報詳細のリストを初期化
            List<AxisStatusDetail> listAxisStatusDetail = new();

            // 画面表示の番号初期化
            displayId = 0;

            // 各軸ステータス情報を取得
            #region axis_status
            foreach(StatusBitPropertyName axisStatusKey in _axisStatusDisplayDataDict.Keys) {
                string displayName = _axisStatusDisplayDataDict[axisStatusKey].Name;

                switch(axisStatusKey) {
                    case StatusBitPropertyName.IsValidModeDetectingImpact:
                        // The reserved name is replaced only on SCARA axes of this controller
                        // type. isCalibMarginCondition is still false on the other branches, so it
                        // does not block them.
                        if((_infoControllerCom.TypeController == TypeController.ASBertecS) && !isCalibMarginCondition) {
                            displayName = "衝突検知機能使用中";
                        }
                        break;
                    default:
                        break;
                }

                if(isCondition) {
                    // 無効
                    listAxisStatusDetail.Add(new AxisStatusDetail {
                        Id = displayId++,
                        PropertyName = axisStatusKey.ToString(),
                        Name = displayName,
                        BackgroundColor = ColorEnum.Gray.ToString().ToLower(),
                    });
                } else {
                    // 取得して有効
                    PropertyInfo? statAxisStatusProperty = ControlActuator.StatusInfoAxis[SelectedAxisNo].GetType().GetProperty(axisStatusKey.ToString());
                    if(statAxisStatusProperty != null) {
                        ColorEnum? color = DetermineLightColor(axisStatusKey, statAxisStatusProperty);
                        if(color != null) {
                            listAxisStatusDetail.Add(new AxisStatusDetail {
                                Id = displayId++,
                                PropertyName = axisStatusKey.ToString(),
                                Name = displayName,
                                BackgroundColor = ((ColorEnum)color).ToString().ToLower(),
                            });
                        }
                    }
                }
            }
            AxisStatusDetails = listAxisStatusDetail;
            #endregion  axis_status

            // 軸センサー入力ステータス情報詳細のリストを初期化
            List<AxisStatusDetail> listAxisSensorInputStatusDetail = new();

            // 画面表示の番号初期化
            displayId = 0;

            // 各軸センサー入力ステータス情報を取得
            #region axis_sensor_status

            foreach(StatusBitPropertyName axisSensorInputKey in _axisSensorInputStatusDisplayDataDict.Keys) {
                if(isCondition) {
                    // 無効
                    listAxisSensorInputStatusDetail.Add(new AxisStatusDetail {
                        Id = displayId++,
                        PropertyName = axisSensorInputKey.ToString(),
                        Name = _axisSensorInputStatusDisplayDataDict[axisSensorInputKey].Name,
                        BackgroundColor = ColorEnum.Gray.ToString().ToLower(),
                    });
                } else {
                    // 取得して有効
                    PropertyInfo? statAxisSensorInputStatusProperty = ControlActuator.StatusInfoAxis[SelectedAxisNo].GetType().GetProperty(axisSensorInputKey.ToString());
                    if(statAxisSensorInputStatusProperty != null) {
                        ColorEnum? color = DetermineLightColor(axisSensorInputKey, statAxisSensorInputStatusProperty);
                        if(color != null) {
                            // データから取得したIsSensorDetectingBreakBeltのプロパティ名が”システム予約”だが、種別と各字区分が機器の仕様的にベルト破断検出センサーのため処理を追加。
                            var viewingName = _axisSensorInputStatusDisplayDataDict[axisSensorInputKey].Name;
                            if(axisSensorInputKey == StatusBitPropertyName.IsSensorDetectingBreakBelt) {
                                switch(_infoControllerCom.TypeController) {
                                    case TypeController.ASB: {
                                        InfoAxisGrp? infoAxisGrp = _infoAxisGrp[SelectedAxesGroupNo - 1];
                                        // continue skips this sensor row altogether, while break
                                        // below keeps it under its default name.
                                        if(infoAxisGrp == null) { continue; }
                                        // The zero-based axis index is taken from the one-based
                                        // SelectedAxisNo.
                                        InfoAxisLogic infoAxis = infoAxisGrp.infoAxes[SelectedAxisNo - 1];
                                        InfoSlave? infoSlave = InfoConnectionService.GetInfoSlave(_ipAddressSelController, infoAxis.NoUnit);
                                        if(infoSlave == null) { break; }
                                        DriverUnitType? driverUnitType = GetDriverUnitType(infoSlave.CodeTypeController);
                                        if(driverUnitType == null) { continue; }
                                        switch(driverUnitType) {
                                            case DriverUnitType.AA16:
                                            case DriverUnitType.AA14:
                                            case DriverUnitType.AA1C:
                                                viewingName = "ベルト破断検出センサー";
                                                break;
                                        }
                                        break;
                                    }
                                    case TypeController.ASBertecS: {
                                        // スカラ軸以外の軸の場合
                                        bool isCondition2 = (SelectedAxesGroupNo != DISPLAY_FIRST_AXES_GROUP_NO) || ((_infoAxisGrp[FIRST_AXES_GROUP_INDEX]?.PtnAxisScara & (1 << (SelectedAxisNo - 1))) == 0);
                                        if(isCondition2) {
                                            viewingName = "ベルト破断検出センサー";
                                        }

                                        break;
                                    }
                                    case TypeController.ASBertec: {
                                        viewingName = "ベルト破断検出センサー";
                                        break;
                                    }
                                    default: {
                                        break;
                                    }
                                }
                            }
                            listAxisSensorInputStatusDetail.Add(new AxisStatusDetail {
                                Id = displayId++,
                                PropertyName = axisSensorInputKey.ToString(),
                                Name = viewingName,
                                BackgroundColor = ((ColorEnum)color).ToString().ToLower(),
                            });
                        }
                    }
                }
            }
            AxisSensorInputStatusDetails = listAxisSensorInputStatusDetail;
            #endregion  axis_sensor_status

            // The reset-encoder list is rebuilt only for these types. For other types the previous
            // list is kept, but it is not rendered.
            if(_infoControllerCom.TypeController == TypeController.ASBertec || _infoControllerCom.TypeController == TypeController.ASBertecS) {
                // リセット時エンコーダーステータス情報詳細のリストを初期化
                List<AxisStatusDetail> listResetEncoderStatusDetail = new();
                // 画面表示の番号初期化
                displayId = 0;
                // 各リセット時エンコーダーステータス情報を取得
                #region reset_encoder_status
                foreach(StatusBitPropertyName key in _resetEncoderStatusDisplayDataDict.Keys) {
                    if(isCondition) {
                        // 無効
                        listResetEncoderStatusDetail.Add(new AxisStatusDetail {
                            Id = displayId++,
                            PropertyName = key.ToString(),
                            Name = _resetEncoderStatusDisplayDataDict[key].Name,
                            BackgroundColor = ColorEnum.Gray.ToString().ToLower(),
                        });
                    } else {
                        // 取得して有効
                        PropertyInfo? statProperty = ControlActuator.StatusInfoAxis[SelectedAxisNo].GetType().GetProperty(key.ToString());
                        if(statProperty != null) {
                            ColorEnum? color = DetermineLightColor(key, statProperty);
                            if(color != null) {
                                listResetEncoderStatusDetail.Add(new AxisStatusDetail {
                                    Id = displayId++,
                                    PropertyName = key.ToString(),
                                    Name = _resetEncoderStatusDisplayDataDict[key].Name,
                                    BackgroundColor = ((ColorEnum)color).ToString().ToLower(),
                                });
                            }
                        }
                    }
                }
                ResetEncoderStatusDetails = listResetEncoderStatusDetail;
                #endregion reset_encoder_status
            }

            // cpx runs inside InvokeAsync, so this queues a re-render rather than awaiting it.
            _ = InvokeAsync(StateHasChanged);
        }
    }
}
