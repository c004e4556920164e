using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Reflection.PortableExecutable;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Timers;
using TeachingSoftware.Data;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._95_FunctionMaintenanceInfo.TypeSel;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using SelControllerLibrary.Data;
using static System.Runtime.InteropServices.JavaScript.JSType;
using FenvaVan.Blazor.Controls;
using SelControllerLibrary.Enum;
using System.Linq;

namespace TeachingSoftware.Pages._95_MaintenanceInfoControl.TypeSel
{
    [Microsoft.AspNetCore.Components.Route("/maintenance/sel/{IpAddress}/{MakerPassword2}/{MakerPassword3}")]
    public partial class MaintenanceInfoPage : Microsoft.AspNetCore.Components.ComponentBase, IDisposable
    {
        #region 定数の定義

        /// <summary>
        /// Temp ディレクトリの名前
        /// </summary>
        private const string TEMP_DIR_NAME = "temp";
        /// <summary>
        /// ダウンロードを行う際のリンクに付与するクエリの名前
        /// </summary>
        private const string MAINTENANCE_INFO_URL_QUERY_NAME = "displayno";
        /// <summary>
        /// 有効軸がありませんというメッセージ
        /// </summary>
        private const string MSG_NO_VALID_AXIS = "有効軸がありません。";
        /// <summary>
        /// メンテナンス情報を初期化しますか？というメッセージ
        /// </summary>
        private const string MSG_INITIALIZE_MAINTENANCE_INFORMATION = "メンテナンス情報を初期化します。よろしいですか？";
        /// <summary>
        /// メンテナンス情報初期化（エンコーダー）だった時のメッセージ
        /// </summary>
        private const string MSG_INITIALIZE_MAINTENANCE_INFORMATION_USING_ENCODER = "メンテナンス情報を初期化します。<br/>初期化後、コントローラーの電源再投入が必要です。<br/>よろしいですか？";
        /// <summary>
        /// サーボON中はメンテナンス情報を初期化できませんというメッセージ
        /// </summary>
        private const string MSG_ERROR_SERVO_ON = "サーボON中はメンテナンス情報を初期化できません。";
        /// <summary>
        /// メンテナンス情報の初期化が終わりましたというメッセージ
        /// </summary>
        private const string MSG_FINISHED_INITIALIZATION = "メンテナンス情報の初期化が終わりました。<br/>コントローラーの電源再投入を行ってください。";
        /// <summary>
        /// ペアリングIDクリアーが完了しましたというメッセージ
        /// </summary>
        private const string MSG_PAIRING_ID_CLEARED = "ペアリングIDクリアーが完了しました。";
        /// <summary>
        /// 第{0}軸{1}の通算移動回数、通算走行距離の初期化する"アクチュエーター交換時刻の更新を行います。よろしいですか？
        /// </summary>
        private const string MSG_REPLACE_ACTUATOR_TIME_UPDATED = "第{0}軸{1}の通算移動回数、通算走行距離の初期化、<br/>アクチュエーター交換時刻の更新を行います。<br/>よろしいですか？";
        /// <summary>
        /// 第{0}軸{1}の通算移動回数、通算走行距離の初期化しますか？
        /// </summary>
        private const string MSG_REPLACE_ACTUATOR_NO_TIME_UPDATED = "第{0}軸{1}の通算移動回数、通算走行距離の初期化を行います。<br/>よろしいですか？";
        /// <summary>
        /// 第{0}軸{1}の通算移動回数、通算走行距離の初期化する"アクチュエーター交換時刻の更新を行います。よろしいですか？"
        /// </summary>
        private const string MSG_REPLACE_ACTUATOR_TIME_UPDATED_AXIS_GROUP_NUMBER_2_DISABLED = "第{0}軸の通算移動回数、通算走行距離の初期化、<br/>アクチュエーター交換時刻の更新を行います。<br/>よろしいですか？";
        /// <summary>
        /// 第{0}軸{1}の通算移動回数、通算走行距離の初期化しますか？
        /// </summary>
        private const string MSG_REPLACE_ACTUATOR_NO_TIME_UPDATED_AXIS_GROUP_NUMBER_2_DISABLED = "第{0}軸の通算移動回数、通算走行距離の初期化を行います。<br/>よろしいですか？";
        /// <summary>
        /// コントローラーの通算FAN駆動時間の初期化を行いますか?
        /// </summary>
        private const string MSG_REPLACE_FAN_CONTROLLER_TAB_SELECTED = "コントローラーの通算FAN駆動時間の初期化を行います。<br/>よろしいですか？";
        /// <summary>
        /// 第{0}軸{1}の通算FAN駆動時間の初期化を行いますか?
        /// </summary>
        private const string MSG_REPLACE_FAN_AXIS_GROUP_NUMBER_2_ENABLED = "第{0}軸{1}の通算FAN駆動時間の初期化を行います。<br/>よろしいですか？";
        /// <summary>
        /// 第{0}軸の通算FAN駆動時間の初期化を行いますか?
        /// </summary>
        private const string MSG_REPLACE_FAN_AXIS_GROUP_NUMBER_2_DISABLED = "第{0}軸の通算FAN駆動時間の初期化を行います。<br/>よろしいですか？";
        /// <summary>
        /// 第{0}軸{1}の給油後走行距離の初期化、給油時刻の更新を行いますか?
        /// </summary>
        private const string MSG_SUPPLY_OIL_AXIS_GROUP_NUMBER_2_ENABLED = "第{0}軸{1}の給油後走行距離の初期化、<br/>給油時刻の更新を行います。<br/>よろしいですか？";
        /// <summary>
        /// 第{0}軸の給油後走行距離の初期化、給油時刻の更新を行いますか?
        /// </summary>
        private const string MSG_SUPPLY_OIL_AXIS_GROUP_NUMBER_2_DISABLED = "第{0}軸の給油後走行距離の初期化、給油時刻の更新を行います。<br/>よろしいですか？";
        /// <summary>
        /// （軸グループNo.{0}
        /// </summary>
        private const string MSG_AXIS_NO = "（軸グループNo.{0}）";
        /// <summary>
        /// 通信が制御側のエラーの場合のエラーメッセージの形式
        /// </summary>
        private const string FORMAT_ERROR_CONTENT = "[{0}:{1}]{2}";
        /// <summary>
        /// WORKING_POPUP：書き込み中
        /// </summary>
        private const string MSG_WRITING_FROM = "フラッシュROMに書込み中です。";
        /// <summary>
        /// WORKING_POPUP：書き込み成功
        /// </summary>
        private const string MSG_WRITE_FROM_SUCCESSFUL = "フラッシュROMの書込みが完了しました。";
        /// <summary>
        /// WORKING_POPUP：書き込み失敗
        /// </summary>
        private const string MSG_WRITE_FROM_FAILURE = "フラッシュROMの書込みに失敗しました。";
        /// <summary>
        /// 第1軸グループのNO
        /// </summary>
        private const int FIRST_AXIS_GROUP_NO = 1;
        /// <summary>
        /// 第2軸グループのNO
        /// </summary>
        private const int SECOND_AXIS_GROUP_NO = 2;


        #endregion

        #region パブリック変数の宣言

        /// <summary>
        /// 軸グループ2が有効か否か
        /// </summary>
        public bool IsMaintenanceInfoAValid { get; set; }
        /// <summary>
        /// 軸グループ2が有効か否か
        /// </summary>
        public bool IsMaintenanceInfoBValid { get; set; }
        /// <summary>
        /// エラーPopupの表示非表示
        /// </summary>
        public bool _isErrorPopupVisible = false;
        /// <summary>
        /// JSRuntime
        /// </summary>
        [Inject]
        private IJSRuntime JSRuntime { get; set; }
        /// <summary>
        /// 接続先のIPアドレス
        /// </summary>
        [Parameter]
        public string IpAddress { get; set; }
        /// <summary>
        /// メーカーパスワード2
        /// </summary>
        [Parameter]
        public string MakerPassword2 { get; set; }
        /// <summary>
        /// メーカーパスワード3
        /// </summary>
        [Parameter]
        public string MakerPassword3 { get; set; }

        #endregion

        #region プライベート変数の宣言
        /// <summary>
        /// メンテナンス情報の表示が可能か否か
        /// </summary>
        private bool _isAnyMaintenanceInfoDisplayable = false;
        /// <summary>
        /// メンテナンス情報を初期化できる時は、この値をTrueにします
        /// </summary>
        private bool _hasAnyValidLogicAxis = false;
        /// <summary>
        /// 制御側?既設?[軸制御部接続あり?]
        /// </summary>
        private bool _isControllerRselAndConnectsFan = false;
        /// <summary>
        /// メンテナンス情報編集が可能か否か
        /// </summary>
        private bool _isMaintenanceInfoEditable = false;
        /// <summary>
        /// 通知PopupVisible
        /// </summary>
        private bool _isAlertPopupVisible = false;
        /// <summary>
        /// 確認PopupVisible
        /// </summary>
        private bool _isClearTargetPopupVisible = false;
        /// <summary>
        /// WORKING_POPUP Visible
        /// </summary>
        private bool _isWorkingPopupVisible = false;
        /// <summary>
        /// 静止状態検知用
        /// </summary>
        private bool _isOperationEnded = false;
        /// <summary>
        /// CancelButton活性化フラグ
        /// </summary>
        private bool _isCancelButtonDisabled = false;
        /// <summary>
        /// OKボタン活性化フラグ
        /// </summary>
        private bool _isOkSelected = false;
        /// <summary>
        /// CancelButton活性化フラグ
        /// </summary>
        private bool _isInitCanceled = false;
        /// <summary>
        /// 初期化ボタン表示フラグ
        /// </summary>
        private bool _ShowInitInfoButton = false;
        /// <summary>
        /// ペアリングIDクリアボタン表示フラグ
        /// </summary>
        private bool _ShowClearPairingIdButton = false;
        /// <summary>
        /// アクチュエーターボタン表示フラグ
        /// </summary>
        private bool _ShowReplaceActuatorButton = false;
        /// <summary>
        /// FANカウンター表示フラグ
        /// </summary>
        private bool _ShowReplaceFanButton = false;
        /// <summary>
        /// 給油ボタン表示フラグ
        /// </summary>
        private bool _ShowSupplyOilButton = false;
        /// <summary>
        /// 初期化情報
        /// </summary>
        private bool _initMaintenanceInfo = false;
        /// <summary>
        /// 初期化情報
        /// </summary>
        private bool _initMaintenanceInfoAREGA = false;
        /// <summary>
        /// 初期化情報
        /// </summary>
        private bool _initMaintenanceInfoAREGB  = false;
        /// <summary>
        /// 完了情報
        /// </summary>
        private bool _completeMaintenanceInfo =false;
        /// <summary>
        /// 完了情報
        /// </summary>
        private bool _completeMaintenanceInfoAREGA = false;
        /// <summary>
        /// 完了情報
        /// </summary>
        private bool _completeMaintenanceInfoAREGB = false;
        /// <summary>
        /// 保存サブメニューの表示非表示
        /// </summary>
        private bool _isSaveSubmenuVisible = false;
        /// <summary>
        /// ペアリングIDクリアーが完了しましたというメッセージ表示
        /// </summary>
        private  bool _isFinPairingIdClr = false;
        /// <summary>
        /// エクスポート状態の取得
        /// </summary>
        private  bool _isInqDataWhileExport = false;
        /// <summary>
        /// ページのタイトル
        /// </summary>
        private string PageTitle
        {
            get
            {
                return _pageRoute.Name;
            }
        }
        private TeachingSoftware.Shared.Popup.ConfirmInfoInitPopup.InitializationDataModel InitializationDataModel { get; set; }
      
        /// <summary>
        /// 全ボタン、排他しデータを編集中することを示すフラグ
        /// </summary>
        private bool _isUnderAllDisable = false;
        /// <summary>
        /// WORKING_POPUP：ボタンの種類
        /// </summary>
        private Pages._76_FunctionCommon.Button? _selectButton = null;

        /// <summary>
        /// ソフトウェアリセット
        /// </summary>
        private TeachingSoftware.Shared.SoftwareResetComponent _softwareReset;

        /// <summary>
        /// ソフトウェアリセット完了時の結果
        /// </summary>
        public event EventHandler<TeachingSoftware.Data._76_FunctionCommon.EventArgs.ReceivedResultAsyncProcessEventArgs> ReceivedResultCompleteSoftwareReset;
        /// <summary>
        /// 移動先のページの情報を格納
        /// </summary>
        private TeachingSoftware.Shared.Routing.Enumeration.PageId _targetPageId;
        /// <summary>
        /// 更新用タイマー
        /// </summary>
        private System.Timers.Timer _timer;
        /// <summary>
        /// 選択中のセルの表示タイプ
        /// </summary>
        private DisplayFormatType _selectedCellFormat;
        /// <summary>
        /// メーカーパスワード2
        /// </summary>
        private bool _isMakerPassword2 = false;
        /// <summary>
        /// メーカーパスワード3
        /// </summary>
        private bool _isMakerPassword3 = false;
        /// <summary>
        /// メーカーパスワードの表示可能/不可設定
        /// </summary>
        private bool _isVisibleMakerPasswordButton = false;
        /// <summary>
        /// WORKING_POPUP
        /// </summary>
        private TeachingSoftware.Shared.Popup.WorkingPopup _workingPopup;

        #endregion

        #region プライベートメソッド

        private async void ToggleIsMakerPassword2()
        {
            // The refresh timer is stopped before the whole page is initialized again, so that it
            // is not started a second time.
            StopTimer(GetDisplayDataEvent);
            // 表示状態を反転
            _isMakerPassword2 = !_isMakerPassword2;
            // Losing maker password 2 hides the controller tab content and the init button.
            // Gaining it shows the controller tab and selects it.
            if (!_isMakerPassword2)
            {
                _isControllerTabSelected = false;
                _ShowInitInfoButton = false;
                _DisableInitInfoButton = true;
            }
            else if (_isMakerPassword2)
            {
                _isControllerTabVisible = true;
                _isControllerTabSelected = true;
            }
            //最初の初期化を実行する。
            await OnInitializedAsync();
        }

        private async void ToggleIsMakerPassword3()
        {
            StopTimer(GetDisplayDataEvent);
            // Only the flag changes here. The re-initialization applies its effect.
            _isMakerPassword3 = !_isMakerPassword3;
            //最初の初期化を実行する。
            await OnInitializedAsync();
        }

        #endregion

        #region ボタンイベント

        /// <summary>
        /// 保存ボタンをクリックした際の処理（サブメニューの表示切替）
        /// </summary>
        private void OnSaveButtonClicked()
        {
            _isSaveSubmenuVisible = !_isSaveSubmenuVisible;
            StateHasChanged();
        }

        /// <summary>
        /// 対象情報部（制御部情報メンテナンスのタブをクリックした際の処理）
        /// </summary>
        private void OnControllerTabClicked()
        {
            // Clicking the tab that is already selected does nothing, which avoids a redundant
            // refresh.
            if (_isControllerTabSelected)
            {
                return;
            }
            _isControllerTabSelected = true;
            _isGetInfoMntCompleted = true;
            Task.Delay(100);
            GetDisplayData();
        }

        /// <summary>
        /// 対象情報部（軸グループ情報メンテナンスのタブをクリックした際の処理）
        /// </summary>
        private void OnAxisGroupTabClicked()
        {
            if (!_isControllerTabSelected)
            {
                return;
            }
            _isControllerTabSelected = false;
            _isGetInfoMntCompleted = true;
            // Switching to the axis-group tab always resets the distance unit to kilometers.
            _selectedDistanceUnit = "kilometer";
            // Group 1 is preferred when its info exists and has a valid axis, or group 2 has none;
            // otherwise group 2 is shown. Both the bit pattern and the axis list below are read
            // from the chosen group.
            if (_infoAxisGrp?[0] != null && (_infoAxisGrp[0].PtnValidLogicAxis >= 1 || !(_infoAxisGrp[1]?.PtnValidLogicAxis >= 1)))
            {
                _selectAxisGroup = 1;
            }
            else
            {
                _selectAxisGroup = 2;
            }
            // On mobile, the position of the current axis in the old list is kept so that the same
            // slot can be selected after the list is rebuilt for the new group. If the axis is not
            // found, the position stays 0.
            int lengthPRE = 0;
            if (MobileDetector.IsMobile)
            {
                for (int i = 0; i < axisDisplayList.Count; i++)
                {
                    if (axisDisplayList[i] == _selectAxis)
                    {
                        lengthPRE = i;
                        break;
                    }
                }
            }
            int numberAxisNext = 1;
            axisDisplayList = new List<byte>();
            // PtnValidLogicAxis is a bit pattern of the valid logical axes, and the cast reads it
            // as a single byte. Formatting it as an 8-character binary string puts the bit for
            // axis n at index 8-n. For example, 0x05 becomes "00000101", so axes 1 and 3 are
            // listed and axis 2 is not.
            byte ptnValidLogicAxis = (byte)_infoAxisGrp?[_selectAxisGroup - 1]?.PtnValidLogicAxis;
            string bitsValidLogicAxis = Convert.ToString(ptnValidLogicAxis, 2).PadLeft(8, '0');
            // Only the length of infoAxes matters here. Axis numbers run from 1 in list order and
            // are matched against the bit string, so each entry must map to one of the 8
            // positions.
            foreach (var _ in _infoAxisGrp?[_selectAxisGroup - 1]?.infoAxes)
            {
                int numberAxis = numberAxisNext;
                numberAxisNext++;
                if (bitsValidLogicAxis[8 - numberAxis] != '0')
                {
                    axisDisplayList.Add((byte)numberAxis);
                }
            }
            // On desktop, changing the group always resets the selection to the first valid axis
            // of that group.
            if (!MobileDetector.IsMobile)
            {
                _selectAxis = axisDisplayList[0];
            }
            else
            {
                // The new group may have fewer valid axes than the old position. In that case the
                // selection falls back to the first valid axis instead of indexing past the end.
                if (lengthPRE < axisDisplayList.Count)
                {
                    _selectAxis = axisDisplayList[lengthPRE];
                }
                else
                {
                    _selectAxis = axisDisplayList[0];
                }
            }
            Task.Delay(100);
            GetDisplayData();
        }

        /// <summary>
        /// 変更する先の軸グループNoを選択された際の処理
        /// </summary>
        /// <param name="selectAxisGroupNo"></param>
        private void ChangeSelectAxisGroup(byte selectAxisGroupNo)
        {
            if (_selectAxisGroup == selectAxisGroupNo)
            {
                return;
            }
            // The group must be stored before the axis list is rebuilt, because the rebuild
            // indexes _infoAxisGrp by _selectAxisGroup - 1.
            _selectAxisGroup = selectAxisGroupNo;
            int lengthPRE = 0;
            if (MobileDetector.IsMobile)
            {
                for (int i = 0; i < axisDisplayList.Count; i++)
                {
                    if (axisDisplayList[i] == _selectAxis)
                    {
                        lengthPRE = i;
                        break;
                    }
                }
            }
            int numberAxisNext = 1;
            axisDisplayList = new List<byte>();
            // This is the same bit-pattern decoding as in the axis-group tab handler. For example,
            // PtnValidLogicAxis 0x06 gives "00000110", which lists axes 2 and 3.
            byte ptnValidLogicAxis = (byte)_infoAxisGrp?[_selectAxisGroup - 1]?.PtnValidLogicAxis;
            string bitsValidLogicAxis = Convert.ToString(ptnValidLogicAxis, 2).PadLeft(8, '0');
            foreach (var _ in _infoAxisGrp?[_selectAxisGroup - 1]?.infoAxes)
            {
                int numberAxis = numberAxisNext;
                numberAxisNext++;
                if (bitsValidLogicAxis[8 - numberAxis] != '0')
                {
                    axisDisplayList.Add((byte)numberAxis);
                }
            }
            if (!MobileDetector.IsMobile)
            {
                _selectAxis = axisDisplayList[0];
            }
            else
            {
                if (lengthPRE < axisDisplayList.Count)
                {
                    _selectAxis = axisDisplayList[lengthPRE];
                }
                else
                {
                    _selectAxis = axisDisplayList[0];
                }
            }
            //再表示行う
            GetDisplayData();
        }

        /// <summary>
        /// 変更する先の軸Noを選択された際の処理
        /// </summary>
        /// <param name="selectAxisNo"></param>
        private void ChangeSelectAxis(byte selectAxisNo)
        {
            if (_selectAxis == selectAxisNo)
            {
                return;
            }
            _selectAxis = selectAxisNo;
            GetDisplayData();
        }
        /// <summary>
        /// 変更する先の軸Noを選択された際の処理
        /// </summary>
        /// <param name="e"></param>
        private void ChangeSelectAxisMobile(ChangeEventArgs e)
        {
            var selectedValue = e.Value?.ToString() ?? string.Empty;
            // A value that is not a byte from 0 to 255 is ignored.
            if (!byte.TryParse(selectedValue, out var selectAxisNo))
            {
                return;
            }
            if (_selectAxis == selectAxisNo)
            {
                return;
            }
            _selectAxis = selectAxisNo;
            GetDisplayData();
        }

        /// <summary>
        /// 距離の単位を選択された際の処理
        /// </summary>
        /// <param name="selectedDistanceUnit"></param>
        private void ChangeDistanceunit(string selectedDistanceUnit)
        {
            // An unchanged unit causes no refresh. A change only updates the button states and
            // does not re-read data.
            if (_selectedDistanceUnit == selectedDistanceUnit)
            {
                return;
            }
            _selectedDistanceUnit = selectedDistanceUnit;
            UpdateDisableButton();
        }

        /// <summary>
        /// Button codes are 0 for OK and 1 for Cancel. Any other code is treated as Retry and
        /// clears _selectButton. In every case the pending popup wait is released.
        /// </summary>
        private void OnMaintenanceOperationStopped(ushort[] selectButton)
        {
            // Only the first element is read, so the array must not be empty.
            switch (selectButton[0])
            {
                case 0:
                    // OKボタンの場合
                    _selectButton = TeachingSoftware.Pages._76_FunctionCommon.Button.Ok;
                    _isOkSelected = true;
                    break;
                case 1:
                    // Cancelボタンの場合
                    _selectButton = TeachingSoftware.Pages._76_FunctionCommon.Button.Cancel;
                    _isInitCanceled = true;
                    break;
                default:
                    // Retryボタンの場合
                    _selectButton = null;
                    break;
            }
            _isOperationEnded = true;
        }

        /// <summary>
        /// クエリ表示の変更された後処理
        /// </summary>
        /// <param name="inputValue"></param>
        /// <returns></returns>
        private async Task OnDialogSubmit(string inputValue)
        {
            // Buttons are re-enabled first. allDisable locks them when the edit popup opens, and
            // every path below ends in UpdateDisableButton.
            _isUnderAllDisable = false;
            _validationFailedPropertyName = string.Empty;
            if (_isControllerTabSelected)
            {
                // Polling is stopped before writing so that a refresh cannot overwrite or race the
                // value being sent. Every failure return below restarts it.
                StopTimer(GetDisplayDataEvent);
                await Task.Delay(100);
                var result = await _maintenanceInfoService.SetInfoMntCtl(1, inputValue, ControllerDetails[SelectedRowId].propertyName);
                if (!result)
                {
                    StartTimer(GetDisplayDataEvent);
                    UpdateDisableButton();
                    return;
                }
                // A new list instance is assigned before the row is updated, so the bound grid
                // receives a changed reference and not the same list.
                ControllerDetails = new List<ControllerDetail>(ControllerDetails);
                // SelectedRowId is used both as the row id and as the list index. This relies on
                // the row ids matching list positions.
                ControllerDetails[SelectedRowId].currentValue = inputValue.ToString();
            }
            else
            {
                // Axis rows are looked up by id. The later write to
                // AxisGroupDetails[SelectedRowId] assumes that id also equals the index.
                var target = AxisGroupDetails.FirstOrDefault(d => d.id == SelectedRowId.ToString());
                if (target == null)
                {
                    UpdateDisableButton();
                    return;
                }
                // The group info is fetched again from the connection service for the selected
                // group. Its infoAxes is indexed by _selectAxis - 1, because axis numbers start at
                // 1.
                var _infoAxisGr = InfoConnectionService.GetInfoAxisGrp(_ipAddressSelController, _selectAxisGroup);
                var target1AxisLogic = _infoAxisGr?.infoAxes[_selectAxis - 1];
                if (target1AxisLogic == null)
                {
                    UpdateDisableButton();
                    return;
                }
                // The timer is stopped only after the target row and axis have been resolved. The
                // earlier returns leave the timer running as it was.
                StopTimer(GetDisplayDataEvent);
                await Task.Delay(100);
                switch (target.propertyName)
                {
                    case "TotalTravelDistance":
                        var target1Slave = InfoConnectionService.GetInfoSlave(_ipAddressSelController, target1AxisLogic.NoUnit);
                        if (target1Slave != null)
                        {
                            if (int.TryParse(inputValue, out var totalTravelDistance))
                            {
                                // The controller takes the travel distance as an 8-digit hex
                                // string. For example, 1000 becomes "3E8", which is padded to
                                // "000003E8". A negative input formats as eight F-led digits in
                                // two's complement, so no padding happens.
                                var hexString = totalTravelDistance.ToString("X");
                                if (hexString.Length < 8)
                                {
                                    hexString = new string(hexString.PadLeft(8, '0'));
                                }
                                bool _isOperationEnd = await _maintenanceInfoService.SetInfoMntActOdom(target1Slave.CodeTypeController, target1AxisLogic.NoAxisModbus, hexString);
                                if (!_isOperationEnd)
                                {
                                    StartTimer(GetDisplayDataEvent);
                                    _isOperationEnded = true;
                                    UpdateDisableButton();
                                    return;
                                }
                            }
                            else
                            {
                                StartTimer(GetDisplayDataEvent);
                                UpdateDisableButton();
                                return;
                            }
                        }
                        else
                        {
                            StartTimer(GetDisplayDataEvent);
                            UpdateDisableButton();
                            return;
                        }
                        break;
                    case "TotalFanDriveTime_DayHourMin":
                        var target1Slave2 = InfoConnectionService.GetInfoSlave(_ipAddressSelController, target1AxisLogic.NoUnit);
                        if (target1Slave2 != null)
                        {
                            // The edit box supplies days, hours and minutes, and ":0" appends zero
                            // seconds. For example, "1.02:03" becomes "1.02:03:0", which is 93780
                            // seconds, written as "00016E54".
                            if (TimeSpan.TryParse(inputValue + ":0", out TimeSpan timeSpan))
                            {
                                // The uint cast turns the fractional TotalSeconds into whole
                                // seconds before the value is converted to 8-digit hex.
                                var totalSeconds = (uint)timeSpan.TotalSeconds;
                                var hexString = totalSeconds.ToString("X");
                                if (hexString.Length < 8)
                                {
                                    hexString = new string(hexString.PadLeft(8, '0'));
                                }
                                bool _isOperationEnd = await _maintenanceInfoService.SetInfoMntActTfan(target1Slave2.CodeTypeController, target1AxisLogic.NoAxisModbus, hexString);
                                if (!_isOperationEnd)
                                {
                                    StartTimer(GetDisplayDataEvent);
                                    _isOperationEnded = true;
                                    UpdateDisableButton();
                                    return;
                                }
                            }
                            else
                            {
                                StartTimer(GetDisplayDataEvent);
                                UpdateDisableButton();
                                return;
                            }
                        }
                        else
                        {
                            StartTimer(GetDisplayDataEvent);
                            UpdateDisableButton();
                            return;
                        }
                        break;
                    case "TotalMovementCount_Setting":
                        // The parameter write is routed by controller type. Type 220 addresses the
                        // parameter by selected group and axis. Types 221 and 222 use group 0 and
                        // the axis's Modbus number instead. Any other type aborts without writing.
                        byte codeTypeController = 0;
                        byte axisGroup = 0;
                        byte axisModbis = 0;
                        byte address = 20; //0x0014;
                        if ((int)_infoControllerCom.TypeController == 220)
                        {
                            codeTypeController = 3;
                            axisGroup = _selectAxisGroup;
                            axisModbis = _selectAxis;
                        }
                        else if (((int)_infoControllerCom.TypeController == 221) || ((int)_infoControllerCom.TypeController == 222))
                        {
                            codeTypeController = 12;
                            axisGroup = 0;
                            // For types 221 and 222 the movement-count parameter lives at a
                            // different address than for type 220, so the default of 20 is
                            // replaced here.
                            address = 221;
                            axisModbis = target1AxisLogic.NoAxisModbus;
                        }
                        else
                        {
                            StartTimer(GetDisplayDataEvent);
                            UpdateDisableButton();
                            return;
                        }
                        if (int.TryParse(inputValue, out var totalMovementCount))
                        {
                            bool _isOperationEnd = await _maintenanceInfoService.SetPara(codeTypeController, axisGroup, axisModbis, address, totalMovementCount);
                            if (!_isOperationEnd)
                            {
                                StartTimer(GetDisplayDataEvent);
                                _isOperationEnded = true;
                                UpdateDisableButton();
                                return;
                            }
                        }
                        else
                        {
                            StartTimer(GetDisplayDataEvent);
                            UpdateDisableButton();
                            return;
                        }
                        break;
                    case "TotalTravelDistance_Setting_GreaseRefill":
                        // The locals declared in the first case are shared across the switch, so
                        // each case resets them before use.
                        codeTypeController = 0;
                        axisGroup = 0;
                        axisModbis = 0;
                        address = 148; //0x0094  "給油後走行距離"設定値
                        if ((int)_infoControllerCom.TypeController == 220)
                        {
                            codeTypeController = 3;
                            axisGroup = _selectAxisGroup;
                            axisModbis = _selectAxis;
                        }
                        else if (((int)_infoControllerCom.TypeController == 221) || ((int)_infoControllerCom.TypeController == 222))
                        {
                            codeTypeController = 12;
                            axisGroup = 0;
                            axisModbis = target1AxisLogic.NoAxisModbus;
                        }
                        else
                        {
                            StartTimer(GetDisplayDataEvent);
                            UpdateDisableButton();
                            return;
                        }
                        if (int.TryParse(inputValue, out var totalTravelDistanceGreaseRefill))
                        {
                            bool _isOperationEnd = await _maintenanceInfoService.SetPara(codeTypeController, axisGroup, axisModbis, address, totalTravelDistanceGreaseRefill);
                            if (!_isOperationEnd)
                            {
                                StartTimer(GetDisplayDataEvent);
                                _isOperationEnded = true;
                                UpdateDisableButton();
                                return;
                            }
                        }
                        else
                        {
                            StartTimer(GetDisplayDataEvent);
                            UpdateDisableButton();
                            return;
                        }
                        break;
                    case "TotalTravelDistance_Setting":
                        codeTypeController = 0;
                        axisGroup = 0;
                        axisModbis = 0;
                        address = 222; //0x00DE
                        if ((int)_infoControllerCom.TypeController == 220)
                        {
                            codeTypeController = 3;
                            axisGroup = _selectAxisGroup;
                            axisModbis = _selectAxis;
                        }
                        else if (((int)_infoControllerCom.TypeController == 221) || ((int)_infoControllerCom.TypeController == 222))
                        {
                            codeTypeController = 12;
                            axisGroup = 0;
                            axisModbis = target1AxisLogic.NoAxisModbus;
                        }
                        else
                        {
                            UpdateDisableButton();
                            return;
                        }
                        if (int.TryParse(inputValue, out var totalTravelDistanceSetting))
                        {
                            bool _isOperationEnd = await _maintenanceInfoService.SetPara(codeTypeController, axisGroup, axisModbis, address, totalTravelDistanceSetting);
                            if (!_isOperationEnd)
                            {
                                StartTimer(GetDisplayDataEvent);
                                _isOperationEnded = true;
                                UpdateDisableButton();
                                return;
                            }
                        }
                        else
                        {
                            StartTimer(GetDisplayDataEvent);
                            UpdateDisableButton();
                            return;
                        }
                        break;
                    case "OverloadWarningLevel":
                        codeTypeController = 0;
                        axisGroup = 0;
                        axisModbis = 0;
                        address = 144; //0x0090
                        if ((int)_infoControllerCom.TypeController == 220)
                        {
                            codeTypeController = 3;
                            axisGroup = _selectAxisGroup;
                            axisModbis = _selectAxis;
                        }
                        else if (((int)_infoControllerCom.TypeController == 221) || ((int)_infoControllerCom.TypeController == 222))
                        {
                            codeTypeController = 12;
                            axisGroup = 0;
                            axisModbis = target1AxisLogic.NoAxisModbus;
                        }
                        else
                        {
                            StartTimer(GetDisplayDataEvent);
                            UpdateDisableButton();
                            return;
                        }
                        // The overload warning level is parsed as a byte, so only 0 to 255 is
                        // accepted. Anything else takes the failure path.
                        if (byte.TryParse(inputValue, out var overloadWarningLevel))
                        {
                            bool _isOperationEnd = await _maintenanceInfoService.SetPara(codeTypeController, axisGroup, axisModbis, address, overloadWarningLevel);
                            if (!_isOperationEnd)
                            {
                                StartTimer(GetDisplayDataEvent);
                                _isOperationEnded = true;
                                UpdateDisableButton();
                                return;
                            }
                        }
                        else
                        {
                            StartTimer(GetDisplayDataEvent);
                            UpdateDisableButton();
                            return;
                        }
                        break;
                    default:
                        // In the default case the input is only checked against the format
                        // detected from the original cell value. Values of String format are sent
                        // without any check.
                        _alertType = AlertType.ChangeMaintenanceInfo;
                        switch (_selectedCellFormat)
                        {
                            case DisplayFormatType.Decimal:
                                if (!decimal.TryParse(inputValue, out _))
                                {
                                    StartTimer(GetDisplayDataEvent);
                                    UpdateDisableButton();
                                    return;
                                }
                                break;
                            case DisplayFormatType.TimeSpan:
                                if (!TimeSpan.TryParse(inputValue, out _))
                                {
                                    StartTimer(GetDisplayDataEvent);
                                    UpdateDisableButton();
                                    return;
                                }
                                break;
                            case DisplayFormatType.DateTime:
                                if (!DateTime.TryParse(inputValue, out _))
                                {
                                    StartTimer(GetDisplayDataEvent);
                                    UpdateDisableButton();
                                    return;
                                }
                                break;
                        }
                        var result = await _maintenanceInfoService.SetInfoMntAct(_selectAxisGroup, _selectAxis, inputValue, target.propertyName);
                        if (!result)
                        {
                            StartTimer(GetDisplayDataEvent);
                            _isOperationEnded = true;
                            UpdateDisableButton();
                            return;
                        }
                        break;
                }
                AxisGroupDetails = new List<AxisGroupDetail>(AxisGroupDetails);
                AxisGroupDetails[SelectedRowId].currentValue = inputValue.ToString();
            }
            // Setting this flag releases any HandlePopupAsync wait that is still polling. It is
            // set on success and on write failures, but not on parse failures.
            _isOperationEnded = true;
            UpdateDisableButton();
            await this.InvokeAsync(StateHasChanged);
        }


        /// <summary>
        /// 初期化時の処理
        /// </summary>
        /// <param name="initializationData"></param>
        /// <returns></returns>
        private async Task OnConfirmInfoInitDialogSubmit(TeachingSoftware.Shared.Popup.ConfirmInfoInitPopup.InitializationDataModel initializationData)
        {
            // 子コンポーネントから渡されたInitializationDataModel
            InitializationDataModel = initializationData;

            // The clear-target popup is closed and the pending wait is released. The data model is
            // kept for whatever runs after the wait.
            _isClearTargetPopupVisible = false;

            _isOperationEnded = true;
            UpdateDisableButton();
            await InvokeAsync(StateHasChanged);
        }

        public void OnErrorButtonClicked(ushort[] listCodeSeries)
        {
            // An error acknowledgement ends the current popup wait whatever codes are passed in.
            _isOperationEnded = true;
            StateHasChanged();
        }
        #endregion

        /// <summary>
        /// The order of these checks matters. For example, "12" also parses as a TimeSpan of 12
        /// days, but because decimal is tried first it is classed as Decimal. The check order
        /// therefore sets which validation OnDialogSubmit applies.
        /// </summary>
        private void CheckSelectCellValueFormat(string selectedValue)
        {
            if (IsDecimalFormat(selectedValue))
            {
                _selectedCellFormat = DisplayFormatType.Decimal;
            } else if (IsTimeSpanFormat(selectedValue))
            {
                _selectedCellFormat = DisplayFormatType.TimeSpan;
            }
            else if (IsDateTimeFormat(selectedValue))
            {
                _selectedCellFormat = DisplayFormatType.DateTime;
            }
            else
            {
                 _selectedCellFormat = DisplayFormatType.Unknown;
            }
        }

        /// <summary>
        /// ポップアップの表示と待機
        /// </summary>
        /// <param name="showAction">表示時の処理</param>
        /// <param name="hideAction">非表示時の処理（通常はShowPopupAsyncの呼び出し元が指定）</param>
        private async Task HandlePopupAsync(Action showAction, Action hideAction)
        {
            // The popup is shown before the flag is cleared. Handlers such as
            // OnMaintenanceOperationStopped, OnErrorButtonClicked and the dialog submits set
            // _isOperationEnded to true, which ends the loop.
            showAction.Invoke();
            await InvokeAsync(StateHasChanged);

            // ポップアップの処理完了を待機
            _isOperationEnded = false;
            // This loop has no timeout. It returns only after some handler sets _isOperationEnded.
            while (!_isOperationEnded)
            {
                // The polling interval is 50 ms. The await yields, so the circuit's UI events keep
                // being processed while this waits.
                await Task.Delay(50); // ごく短い間隔でポーリング
            }

            hideAction.Invoke();
            await InvokeAsync(StateHasChanged);
        }
        
        /// <summary>
        /// Item1のセルのダブルクリックした処理を行われる
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private async Task ControllerCellDoubleClick(IgbGridCellEventArgs e)
        {
            _isOkSelected = false;
            _isInitCanceled = false;
            if (e.Detail.Cell.Column.Field == "currentValue")
            {
                // The grid's RowID must be an integer string, because int.Parse throws on anything
                // else.
                SelectedRowId = int.Parse(e.Detail.Cell.Id.RowID);
                _selectedCellValue = e.Detail.Cell.Value?.ToString() ?? "";

                ControllerDetail? target1 = ControllerDetails.FirstOrDefault(d => d.id == SelectedRowId.ToString());
                bool isAdmited = true;
                switch (target1?.propertyName)
                {
                    case "TotalFanDriveTime":
                        isAdmited = _isControllerRselAndConnectsFan;
                        break;
                    case "MaxDcBusVoltageDetectionTime":
                    case "MaxRegenResistorEnergyDetectionTime":
                    case "MaxRegenResistorTemperatureDetectionTime":
                        isAdmited = _isCalenderFunctionAvailable;
                        break;
                    case "SoftwareUpdateHistory":
                    case "FlashRomEraseCount":
                    case "CurrentTime":
                        isAdmited = false;
                        break;
                    default:
                        isAdmited = _isMakerPassword2;
                        break;
                }
                // When a row is refused, the edit popup is not shown and the button state is
                // refreshed.
                if (!isAdmited)
                {
                    UpdateDisableButton();
                    return;
                }
                if (target1 != null)
                {
                    _selectedPropertyName = target1.propertyName; // 見つかった場合、propertyNameを取得
                }
                else
                {
                    Console.WriteLine("該当するデータは見つかりませんでした。");
                }

                CheckSelectCellValueFormat( _selectedCellValue);
                // Every button is locked while the edit popup is open. The matching re-enable is
                // in OnDialogSubmit or in the not-OK branch below.
                allDisable();
                _alertType = AlertType.ChangeMaintenanceInfo;
                await HandlePopupAsync(
                    showAction: () => {
                        _isMaintenanceInfoEditable = true;
                    },
                    hideAction: () => {
                        _isMaintenanceInfoEditable = false;
                    });
                // After OK, buttons stay disabled here. OnDialogSubmit re-enables them once the
                // write has finished or failed.
                if (!_isOkSelected)
                {
                    _isUnderAllDisable = false;
                    UpdateDisableButton();
                }
            }
        }
        /// <summary>
        /// Item2のセルのダブルクリックした処理を行われる
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private async Task AxisGroupCellDoubleClick(IgbGridCellEventArgs e)
        {
            _isOkSelected = false;
            _isInitCanceled = false;
            if (e.Detail.Cell.Column.Field == "currentValue")
            {
                SelectedRowId = int.Parse(e.Detail.Cell.Id.RowID);
                _selectedCellValue = e.Detail.Cell.Value?.ToString() ?? "";

                AxisGroupDetail? target1 = AxisGroupDetails.FirstOrDefault(d => d.id == SelectedRowId.ToString());

                bool isEditable = true;
                // This decides which axis rows may be edited. Rows whose axis has NoAxisModbus 0
                // are not editable, and neither are rows with the A_ or B_ prefix. The
                // detection-time rows need both maker password 2 and the calendar function.
                switch (target1?.propertyName)
                {
                    case "TotalMovementCount":
                    case "TotalMovementCount_Setting":
                    case "TotalTravelDistance_2":
                    case "TotalTravelDistance_Setting":
                        isEditable = true;
                        break;
                    case "TotalTravelDistance":
                    case "TotalFanDriveTime_DayHourMin":
                        var _infoAxisGr = InfoConnectionService.GetInfoAxisGrp(_ipAddressSelController, _selectAxisGroup);
                        var target1AxisLogic = _infoAxisGr?.infoAxes[_selectAxis - 1];
                        // NoAxisModbus 0 marks an axis whose travel distance and fan time cannot
                        // be edited.
                        if (target1AxisLogic.NoAxisModbus == 0)
                        {
                            isEditable = false;
                        }
                        break;
                    case "ActuatorReplacementTime":
                    case "ActuatorReplacementTime2":
                    case "TravelDistanceAfterGreaseRefill":
                    case "GreaseRefillTime":
                    case string componentType when componentType?.StartsWith("A_") == true || componentType?.StartsWith("B_") == true:
                        isEditable = false;
                        break;
                    case "TotalTravelDistance_Setting_GreaseRefill":
                    case "OverloadWarningLevel":
                    case "MaxMotorOverloadRate":
                    case "MaxMotorCurrent":
                    case "MaxMotorCurrentDetectionTime":
                    case "MaxMotorOverloadRateDetectionTime":
                        isEditable = false;
                        break;
                    case "ElectromagneticBrakeCount":
                        isEditable = false;
                        break;
                    case "MaxAccelerationDecelerationSettingDetectionTime":
                    case "MaxCommandedAccelerationDecelerationDetectionTime":
                    case "MaxActualAccelerationDecelerationDetectionTime":
                    case "MaxCommandedMotorCurrentDetectionTime":
                    case "MaxActualMotorCurrentDetectionTime":
                    case "MaxMotorOverloadRateDetectionTime2":
                        isEditable = _isMakerPassword2 && _isCalenderFunctionAvailable;
                        break;
                    default:
                        isEditable = _isMakerPassword2;
                        break;
                }
                // This second switch runs after the first and overrides it. The setting rows are
                // never editable by double-click, even though the first switch allows some of
                // them.
                switch (target1?.propertyName)
                {
                    case "TotalMovementCount_Setting":
                    case "TotalTravelDistance_Setting_GreaseRefill":
                    case "TotalTravelDistance_Setting":
                    case "OverloadWarningLevel":
                        isEditable = false;
                        break;
                }
                if (!isEditable)
                {
                    UpdateDisableButton();
                    return;
                }
                if (target1 != null)
                {
                    _selectedPropertyName = target1.propertyName; // 見つかった場合、propertyNameを取得
                }
                else
                {
                    Console.WriteLine("該当するデータは見つかりませんでした。");
                }

                CheckSelectCellValueFormat( _selectedCellValue);
                allDisable();
                _alertType = AlertType.ChangeMaintenanceInfo;
                await HandlePopupAsync(
                    showAction: () => {
                        _isMaintenanceInfoEditable = true;
                    },
                    hideAction: () => {
                        _isMaintenanceInfoEditable = false;
                    });
                if (!_isOkSelected)
                {
                    _isUnderAllDisable = false;
                    UpdateDisableButton();
                }
            }
        }
        private bool IsDecimalFormat(string selectedValue)
        {
            
            // The value counts as Decimal when decimal.TryParse accepts it under the current
            // culture.
            return decimal.TryParse(selectedValue, out _);
        }


    }
}
