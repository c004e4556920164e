using Fluxor;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using System.Security.Cryptography.X509Certificates;
using TeachingSoftware.Data._42_FunctionPositionData;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using TeachingSoftware.Shared.UserActivity;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit
{
    public partial class PositionDataEdit : ComponentBase, IDisposable
    {
        private const string FILE_NAME_URL_QUERY_NAME = "fn";

        [Inject]
        private MainLayoutService LayoutService { get; set; } = null!;

        private bool _isSelectedMultiOperate = false;

        private bool _isOffline = false;

        private bool _isMovingAxisMulti = false;

        private bool _isMovingAxisJog = false;

        private bool _isTargetAxis1 = false;

        private bool _isTargetAxis2 = false;

        private bool _isTargetAxis3 = false;

        private bool _isTargetAxis4 = false;

        private bool _isTargetAxis5 = false;

        private bool _isTargetAxis6 = false;

        private bool _isTargetAxis7 = false;

        private bool _isTargetAxis8 = false;

        private TypeMoveSel _typeMoveSel = TypeMoveSel.PTP;

        private ItemPositionDisplay? _selectedItem;

        private bool _isEnabledMultiOperate = false;

        private bool _isEnabledMultiOperateCompletedHM = false;

        private bool _isEnabledMultiOperateCompletedHMSelectPosition = false;

        private bool _isNothingConnectController = false;

        private bool _isFilePropertyVisible = false;

        private bool _isSaveInfoFileVisible = false;

        private bool _popupVisible = false;

        private Func<Button, Task>? _onPopupButtonClicked;

        private SaveInfoFilePopup _saveInfoFilePopup = null!;

        private FlashRomWriteConfirmation _flashRomWriteConfirm = null!;

        private bool _isCheckedProgram = false;

        private bool _isCheckedSymbol = false;

        private bool _isCheckedParameter = false;

        private TextInputPopup _textInputPopup = null!;

        private bool _visibleTextInputPopup;

        private DialogInputPositionDataRange _dialogInputRange = null!;

        private bool _isTransfer = false;

        private bool _isSave = false;

        private DialogSaveTargetSelectData _dialogSaveTargetSelect = null!;

        private bool _isExitPosition = false;

        private ControlSelManager _controlSelManager = null!;

        /// <summary>
        /// Number of position rows shown on one page of the grid.
        /// </summary>
        private const int COUNT_MAX_POSITION_DATA = 20;
        private const int MIN_SPEED = 0;
        /// <summary>
        /// Allowed range of the speed setting.
        /// </summary>
        private const int MAX_SPEED = 250;

        private const int TWO_DECIMAL_POINT = 2;
        private const int THREE_DECIMAL_POINT = 3;

        /// <summary>
        /// "F" uses the default of two decimals, which matches TWO_DECIMAL_POINT.
        /// </summary>
        private const string FORMAT_TWO_DECIMAL_POINT = "F";

        private const string FORMAT_THREE_DECIMAL_POINT = "F3";

        private const string GRID_ID = "grid";

        private const string STYLE_NAME_CURRENT_POSITION_NORMAL = "current-position-value";

        private const string STYLE_NAME_CURRENT_POSITION_NOT_HOME_RETURN = "current-position-value-not-home-return";

        private const string TEMP_DIR_NAME = "temp";

        private TypeMessageCompletedAsyncProcess _typeMessageCompletedAsyncProcess;

        private Task? _selectRowsControlTask;

        private IgbGrid _grid = null!;

        private bool _isSelectedRows = false;

        private bool _isCellEditing = false;

        public bool ShowMenu;

        public string MenuX;

        public string MenuY;

        private IgbIcon _icon = null!;

        private const string _iconCheckContent = "<svg xmlns='http://www.w3.org/2000/svg' width='24' height='24' viewBox='0 0 24 24'><path d='M10.5,14.7928932 L17.1464466,8.14644661 C17.3417088,7.95118446 17.6582912,7.95118446 17.8535534,8.14644661 C18.0488155,8.34170876 18.0488155,8.65829124 17.8535534,8.85355339 L10.8535534,15.8535534 C10.6582912,16.0488155 10.3417088,16.0488155 10.1464466,15.8535534 L7.14644661,12.8535534 C6.95118446,12.6582912 6.95118446,12.3417088 7.14644661,12.1464466 C7.34170876,11.9511845 7.65829124,11.9511845 7.85355339,12.1464466 L10.5,14.7928932 Z'/></svg>";

        private const string _iconDotContent = "<svg width='24' height='24' viewBox='0 0 24 24'><circle cx='12' cy='12' r='4' fill='black' /></svg>";

        private double _menuX;

        private double _menuY;

        private DialogCutData _dlgCutData = null!;

        private DialogPasteData _dlgPasteData = null!;

        private DialogDeleteData _dlgDeleteData = null!;

        private bool _isServoOff = false;

        private bool _isContinuous = false;

        private WorkingPopup? _workingPopup;

        /// <summary>
        /// update メッセージ
        /// ------------------------------------------------------------------------------------------
        /// </summary>
        private const string MSG_POSITION_UPDATE_CHECK =
            "ポジションデータを更新します。<br>よろしいですか？";
        private const string MSG_POSITION_UPDATE_CHECK_CHANGED_DATA =
            "データが変更されています。<br>書き込まれていないデータは全て失われます。<br>ポジションデータを更新してよろしいですか？";
        private const string MSG_POSITION_UPDATING =
            "ポジションデータを更新中です。";
        private const string MSG_POSITION_UPDATE_SUCCESSFUL =
            "ポジションデータを更新しました。";
        private const string MSG_POSITION_UPDATE_FAILURE =
            "ポジションデータ更新に失敗しました。";
        private const string MSG_POSITION_UPDATE_FAILURE_CONNECT =
            "ポジションデータ更新に失敗しました。<br>コントローラとの接続をご確認ください。";
        private const string MSG_POSITION_UPDATE_INVALID_OFFLINE =
            "オフラインではポジションデータ更新は行えません。";
        /// <summary>
        /// save メッセージ
        /// ------------------------------------------------------------------------------------------
        /// </summary>
        private const string MSG_POSITION_SAVE_CHECK =
            "ポジションデータを保存します。<br>よろしいですか？";
        private const string MSG_POSITION_SAVING =
            "ポジションデータを保存中です。";
        private const string MSG_POSITION_SAVE_SUCCESSFUL =
            "ポジションデータを保存しました。";
        private const string MSG_POSITION_SAVE_NO_POSITION_FILE_INFORMATION =
            "ポジションデータのファイル情報がありません。";
        private const string MSG_POSITION_SAVE_NO_EXTENSIONS =
            "対応する拡張子情報がありません。";
        private const string MSG_POSITION_SAVE_FAILURE =
            "ポジションデータの保存に失敗しました。";
        private const string MSG_FINISH_SEL_POSITION_SAVE_CHECK =
            "ポジションデータが変更されています。<br>ファイルに保存しますか？";
        /// <summary>
        /// transfer メッセージ
        /// ------------------------------------------------------------------------------------------
        /// </summary>
        private const string MSG_POSITION_TRANSFER_CHECK =
            "ポジションデータを転送します。<br>よろしいですか？";
        private const string MSG_POSITION_TRANSFER_CANCEL_NOT_CHANGE = "変更データがないため、<br>転送をキャンセルしました。";
        /// <summary>
        /// {0} is filled with the transfer progress percentage.
        /// </summary>
        private const string MSG_POSITION_TRANSRATING =
            "ポジションデータを転送中です。<br>{0}%";
        private const string MSG_POSITION_TRANSRATE_SUCCESSFUL =
            "ポジションデータを転送しました。";
        private const string MSG_POSITION_TRANSRATE_SUSPEND =
            "ポジションデータ転送を中断しました。";
        private const string MSG_POSITION_TRANSRATE_CHECK_EXIST_DATA_ILLEGULAR =
            "転送できないデータが存在します。<br>ポジションデータの内容をご確認ください。";
        private const string MSG_POSITION_TRANSRATE_FAILURE_DATA_ILLEGULAR =
            "ポジションデータ転送に失敗しました。<br>ポジションデータの内容をご確認ください。";
        private const string MSG_POSITION_TRANSRATE_FAILURE_CONNECT =
            "ポジションデータ転送に失敗しました。<br>コントローラとの接続をご確認ください。";
        /// <summary>
        /// write メッセージ
        /// ------------------------------------------------------------------------------------------
        /// </summary>
        private const string MSG_WRITING_FROM =
            "フラッシュROMに書込み中です。";
        private const string MSG_WRITE_FROM_SUCCESSFUL =
            "フラッシュROMの書込みが完了しました。";
        private const string MSG_WRITE_FROM_FAILURE =
            "フラッシュROMの書込みに失敗しました。";
        private const string MSG_ERROR_TRANSFER_OFFLINE_NUMBER_BIGGER =
            "入力されたポジションNo.が有効範囲より大きいため、<br>ポジションデータを転送できません。";
        private const string MSG_ERROR_TRANSFER_OFFLINE_NUMBER_SMALLER =
            "入力されたポジションNo.が有効範囲より小さいため、<br>ポジションデータを転送できません。";
        private const string MSG_ERROR_TRANSFER_OFFLINE_NUMBER_REVERSE =
            "入力されたポジションNo.の開始No.が終了No.より大きいため、<br>ポジションデータを転送できません。";
        private const string MSG_ERROR_TRANSFER_OFFLINE_FILE_MAX_BIGGER =
            "コントローラー側の最大軸No.よりもファイル側の最大軸No.の方が大きいため、<br>ポジションデータを転送できません。";
        private const string MSG_ERROR_TRANSFER_OFFLINE_NO_INFO_AXIS_GRP =
            "該当する軸グループ情報が存在しないため、<br>ポジションデータを転送できません。";
        /// <summary>
        /// {0} is filled with text describing the changed data.
        /// </summary>
        private const string MSG_FINISH_SEL_POSITION_TRANSFER_CHECK =
            "ポジションデータが変更されています。({0})<br>対象のコントローラーへ転送しますか？";
        /// <summary>
        /// {0} is filled with the axis number.
        /// </summary>
        private const string MSG_CONFIRM_ORIGIN =
            "Axis{0}の原点復帰を実行します。<br />よろしいですか？";
        private const string MSG_INVALID_AXIS_OPERATION =
            "無効な軸のため、操作できません。";
        private const string MSG_FAILURE_SWITCHSERVO =
            "サーボ切替に失敗しました。";
        private const string MSG_FAILURE_RETURNHOME =
            "原点復帰に失敗しました。";
        private const string MSG_FAILURE_INCHING =
            "インチング動作に失敗しました。";
        private const string MSG_FAILURE_JOG =
            "ジョグ動作に失敗しました。";
        private const string MSG_FAILURE_MOVE_POSITION =
            "ポジション移動に失敗しました。";

        private PageTransitionLock _pageTransitionLock = null!;

        private string PageTitle
        {
            get
            {
                return _pageRoute.Name;
            }
        }

        public int MaxColIndexDisplay
        {
            get
            {
                int max = ItemPositionDisplay.MaxColumn;
                return max;
            }
        }

        private bool IsCanUndo
        {
            get
            {
                return InfoDataPosition.IsCanUndo;
            }
        }

        private bool IsCanRedo
        {
            get
            {
                return InfoDataPosition.IsCanRedo;
            }
        }

        /// <summary>
        /// The grid is blocked while a multi-axis move is running.
        /// </summary>
        private bool IsGridBlock
        {
            get
            {
                return _isMovingAxisMulti;
            }
        }

        /// <summary>
        /// Adds or removes one (row, column) pair, so the list never holds the same cell twice.
        /// </summary>
        private void SetIsCellValueChangedState(int rowIndex, string column, bool isValueChanged)
        {
            if (isValueChanged)
            {
                if (ValueChangedCells.Contains((rowIndex, column)) == false)
                {
                    ValueChangedCells.Add((rowIndex, column));
                }
            }
            else
            {
                if (ValueChangedCells.Contains((rowIndex, column)))
                {
                    ValueChangedCells.Remove((rowIndex, column));
                }
            }
        }

        /// <summary>
        /// Rebuilds the changed-cell list from the data model instead of patching it. The new list
        /// is built in full before the old one is cleared, so the list is never left half-filled.
        /// </summary>
        private void UpdateAllCellState()
        {
            List<(int, string)> listValueChangedCells = [];
            for (int rowIndex = 0; rowIndex < DisplayPositionData.Count; rowIndex++)
            {
                foreach (int colIndex in _infoNoColumnItemPosition.Keys)
                {
                    bool isChange = InfoDataPosition.CheckIsChangeData(rowIndex, _infoNoColumnItemPosition[colIndex]);
                    if (isChange)
                    {
                        // The column key is the grid field name, which depends on the axis count,
                        // so it matches the names that GetIsCellValueChanged is called with.
                        listValueChangedCells.Add((rowIndex, ItemPositionDisplay.FieldName(colIndex, _infoAxisGrp.CntAxis)));
                    }
                }
            }
            ValueChangedCells.Clear();
            ValueChangedCells.AddRange(listValueChangedCells);
        }

        private bool GetIsCellValueChanged(int rowIndex, string column)
        {
            bool isChanged = ValueChangedCells.Where(x => (x.Item1 == rowIndex
                && x.Item2 == column)).Any();
            return isChanged;
        }

        /// <summary>
        /// Sets up the page for one controller and axis group: an empty file-name query means
        /// online editing against the controller, any other value means offline editing of that
        /// file's data.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();

            //  ページの情報
            InfoPage.PageId = PageId.SEL_POS_EDIT_PC;
            InfoPage.Name = PageRouteProvider.GetPageName(PageId.SEL_POS_EDIT_PC);

            //  ページで使用する情報を取得して評価する
            _ipAddressController = InfoPage.IpAddressController;
            _controlSelManager = SelCtrlManager.Instance.GetControlSel(_ipAddressController);

            ControlActuator.SetControlSel(_controlSelManager);
            InfoDataPosition.SetControlSel(_controlSelManager);

            _axisGrpNo = InfoSelCurrentOperation.AxisGrpNo;
            _startPositionNo = InfoSelCurrentOperation.StartPositionNo;
            _endPositionNo = InfoSelCurrentOperation.EndPositionNo;

            /// 非同期処理の結果を受け取りために、
            /// 非同期処理が完了した時にイベントハンドラが実行されるよう登録する
            InfoConnectionService.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;
            InfoDataPosition.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;
            ControlActuator.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;

            // The page registers itself under InstanceId so that other code can reach this editor
            // instance.
            EditorInstanceList.Add(InstanceId, this);

            foreach (TypeItemPositionData type in Enum.GetValues(typeof(TypeItemPositionData)))
            {
                if (listSettingDigitsFormat.ContainsKey(type) == true)
                {
                    InfoAttribute attr = InfoDataPosition.GetAttirbutePosition(_axisGrpNo, type);
                    // The digits format is "1.d-d", which shows at least one integer digit and
                    // exactly d decimals. For example, an attribute with 2 decimals gives "1.2-2",
                    // so 5 is shown as 5.00.
                    listSettingDigitsFormat[type].DigitsInfo = $"1.{attr.DigitsDecimal}-{attr.DigitsDecimal}";
                }
            }

            /// オンラインでポジションデータ編集画面を起動時の初期状態を設定する
            if (string.IsNullOrEmpty(FileNameFromUrlQuery) == true)
            {
                InfoAxisGrp? infoAxisGrp = InfoConnectionService.GetInfoAxisGrp(
                    _ipAddressController, _axisGrpNo);
                _isOffline = false;
                // If the controller reports no info for this axis group, _infoAxisGrp keeps its
                // earlier value, and the column count below is taken from that value.
                if (infoAxisGrp is not null)
                {
                    _infoAxisGrp = infoAxisGrp;
                }
                _axisGrpNoTitle = $"[軸グループNo.{_axisGrpNo}]";
                // The axis group's operation settings, kept per group for this and the inching/jog
                // page; the first page to open a group starts them from the group's defaults.
                InfoSelCurrentOperation.ParamAxisCtrls.TryAdd(_axisGrpNo, new ParameterAxisCtrl { Vel = _infoAxisGrp.DefSpeed, Acc = _infoAxisGrp.DefAccelaretion, Dcl = _infoAxisGrp.DefDeceleration });
                _paramAxisCtrl = InfoSelCurrentOperation.ParamAxisCtrls[(int)_axisGrpNo];
                _settingVelValue = _paramAxisCtrl.Vel.ToString();
                _settingAccValue = _paramAxisCtrl.Acc.ToString(FORMAT_TWO_DECIMAL_POINT);
                _settingDclValue = _paramAxisCtrl.Dcl.ToString(FORMAT_TWO_DECIMAL_POINT);
                _settingIncValue = _paramAxisCtrl.Inch.ToString(FORMAT_THREE_DECIMAL_POINT);

                // The per-axis button handler tables are filled only when online, because servo,
                // homing, jog, inching, teach and move need a connected controller.
                OnClickSwitchServoAxis[0] = OnClickSwitchServoAxis1Async;
                OnClickSwitchServoAxis[1] = OnClickSwitchServoAxis2Async;
                OnClickSwitchServoAxis[2] = OnClickSwitchServoAxis3Async;
                OnClickSwitchServoAxis[3] = OnClickSwitchServoAxis4Async;
                OnClickSwitchServoAxis[4] = OnClickSwitchServoAxis5Async;
                OnClickSwitchServoAxis[5] = OnClickSwitchServoAxis6Async;
                OnClickSwitchServoAxis[6] = OnClickSwitchServoAxis7Async;
                OnClickSwitchServoAxis[7] = OnClickSwitchServoAxis8Async;

                OnClickHomeReturnAxis[0] = OnClickHomeReturnAxis1Async;
                OnClickHomeReturnAxis[1] = OnClickHomeReturnAxis2Async;
                OnClickHomeReturnAxis[2] = OnClickHomeReturnAxis3Async;
                OnClickHomeReturnAxis[3] = OnClickHomeReturnAxis4Async;
                OnClickHomeReturnAxis[4] = OnClickHomeReturnAxis5Async;
                OnClickHomeReturnAxis[5] = OnClickHomeReturnAxis6Async;
                OnClickHomeReturnAxis[6] = OnClickHomeReturnAxis7Async;
                OnClickHomeReturnAxis[7] = OnClickHomeReturnAxis8Async;

                OnClickBackJogInchingAxis[0] = OnClickBackJogInchingAxis1Async;
                OnClickBackJogInchingAxis[1] = OnClickBackJogInchingAxis2Async;
                OnClickBackJogInchingAxis[2] = OnClickBackJogInchingAxis3Async;
                OnClickBackJogInchingAxis[3] = OnClickBackJogInchingAxis4Async;
                OnClickBackJogInchingAxis[4] = OnClickBackJogInchingAxis5Async;
                OnClickBackJogInchingAxis[5] = OnClickBackJogInchingAxis6Async;
                OnClickBackJogInchingAxis[6] = OnClickBackJogInchingAxis7Async;
                OnClickBackJogInchingAxis[7] = OnClickBackJogInchingAxis8Async;

                OnClickForwardJogInchingAxis[0] = OnClickForwardJogInchingAxis1Async;
                OnClickForwardJogInchingAxis[1] = OnClickForwardJogInchingAxis2Async;
                OnClickForwardJogInchingAxis[2] = OnClickForwardJogInchingAxis3Async;
                OnClickForwardJogInchingAxis[3] = OnClickForwardJogInchingAxis4Async;
                OnClickForwardJogInchingAxis[4] = OnClickForwardJogInchingAxis5Async;
                OnClickForwardJogInchingAxis[5] = OnClickForwardJogInchingAxis6Async;
                OnClickForwardJogInchingAxis[6] = OnClickForwardJogInchingAxis7Async;
                OnClickForwardJogInchingAxis[7] = OnClickForwardJogInchingAxis8Async;

                OnMouseUpJogInchingAxis[0] = OnMouseUpJogInchingAxis1Async;
                OnMouseUpJogInchingAxis[1] = OnMouseUpJogInchingAxis2Async;
                OnMouseUpJogInchingAxis[2] = OnMouseUpJogInchingAxis3Async;
                OnMouseUpJogInchingAxis[3] = OnMouseUpJogInchingAxis4Async;
                OnMouseUpJogInchingAxis[4] = OnMouseUpJogInchingAxis5Async;
                OnMouseUpJogInchingAxis[5] = OnMouseUpJogInchingAxis6Async;
                OnMouseUpJogInchingAxis[6] = OnMouseUpJogInchingAxis7Async;
                OnMouseUpJogInchingAxis[7] = OnMouseUpJogInchingAxis8Async;

                OnClickTPAxis[0] = OnClickTPAxis1Async;
                OnClickTPAxis[1] = OnClickTPAxis2Async;
                OnClickTPAxis[2] = OnClickTPAxis3Async;
                OnClickTPAxis[3] = OnClickTPAxis4Async;
                OnClickTPAxis[4] = OnClickTPAxis5Async;
                OnClickTPAxis[5] = OnClickTPAxis6Async;
                OnClickTPAxis[6] = OnClickTPAxis7Async;
                OnClickTPAxis[7] = OnClickTPAxis8Async;

                OnClickMVAxis[0] = OnClickMVAxis1Async;
                OnClickMVAxis[1] = OnClickMVAxis2Async;
                OnClickMVAxis[2] = OnClickMVAxis3Async;
                OnClickMVAxis[3] = OnClickMVAxis4Async;
                OnClickMVAxis[4] = OnClickMVAxis5Async;
                OnClickMVAxis[5] = OnClickMVAxis6Async;
                OnClickMVAxis[6] = OnClickMVAxis7Async;
                OnClickMVAxis[7] = OnClickMVAxis8Async;

                // Status objects are created only for the axes in the group; slots past CntAxis
                // are left unset, so code that reads per-axis status must stay within CntAxis.
                for (int indexAxis = 0; indexAxis < _infoAxisGrp.CntAxis; indexAxis++)
                {
                    _infoAxisStatus[indexAxis] = new InfoAxisStatus();
                }
            }
            /// オフラインで起動時の初期状態を設定する
            else
            {
                _isOffline = true;
                _fileNameOffline = InfoSelCurrentOperation.NameFile[FileNameFromUrlQuery];
                InfoFilePositionData? data = InfoDataPosition.GetInfoFilePositionData(false, _axisGrpNo, _fileNameOffline);
                // A null file lookup likewise leaves _infoAxisGrp unchanged.
                if ( data is not null)
                {
                    _infoAxisGrp = data.InfoAxisGrp;
                }
            }

            /// No.・カラム・ポジションデータ項目の関係性を保存する
            /// 0カラム目はポジションナンバーを示す
            _infoNoColumnItemPosition.Add(0, TypeItemPositionData.Number);
            int countAxis;
            for (countAxis = 1; countAxis <= _infoAxisGrp.CntAxis; countAxis++)
            {
                _infoNoColumnItemPosition.Add(countAxis, TypeItemPositionData.Axis);
            }
            // After the loop, countAxis is CntAxis + 1, so the trailing items start right after
            // the last axis column with no gap.
            // The items follow the grid's columns after the axes (Vel, Acc, Dcl, OutFn, OutNo,
            // OutPara1, OutPara2, Comment), named as 011 defines them.
            _infoNoColumnItemPosition.Add(countAxis, TypeItemPositionData.Vel);
            _infoNoColumnItemPosition.Add(countAxis + 1, TypeItemPositionData.Acc);
            _infoNoColumnItemPosition.Add(countAxis + 2, TypeItemPositionData.Dcl);
            _infoNoColumnItemPosition.Add(countAxis + 3, TypeItemPositionData.OutFn);
            _infoNoColumnItemPosition.Add(countAxis + 4, TypeItemPositionData.OutNo);
            _infoNoColumnItemPosition.Add(countAxis + 5, TypeItemPositionData.OutPara1);
            _infoNoColumnItemPosition.Add(countAxis + 6, TypeItemPositionData.OutPara2);
            _infoNoColumnItemPosition.Add(countAxis + 7, TypeItemPositionData.Comment);

            /// ポジションデータ表示用リストを作成
            PositionData = CreateInitialDisplayPositionData(InfoDataPosition.DataPosition);

            SwitchPageDisplayPositionData();
        }

        /// <summary>
        /// On the first render only, the icons are registered, the grid scripts imported, the first
        /// row selected and the dialog and popup handlers attached, because the child component
        /// references are not set until the first render has finished.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (firstRender)
            {
                /// アイコン情報を登録
                await _icon.EnsureReady();
                await _icon.RegisterIconFromTextAsync("icon_check", _iconCheckContent, "material");
                await _icon.RegisterIconFromTextAsync("icon_dot", _iconDotContent, "material");

                /// グリッドに対する初期設定
                await JS.InvokeAsync<IJSObjectReference>("import", "./js/userParameterGridController.js");
                await JS.InvokeAsync<IJSObjectReference>("import", "./js/gridCellController.js");

                /// 初期選択設定
                SelectRows(0);

                /// ポジションデータ転送完了時のイベントハンドラを登録する
                if (_workingPopup is not null)
                {
                    _workingPopup.OnOkButtonPushed += OnWorkingPopupOkButtonClicked;
                }

                /// ポジションデータ範囲入力ダイアログを初期化する
                _dialogInputRange.SelectedAxisGrp = _axisGrpNo;
                _dialogInputRange.InfoAxisGrp[_dialogInputRange.SelectedAxisGrp - 1] = _infoAxisGrp;
                _dialogInputRange.MaxNo = _infoAxisGrp.MaxPositionNo;
                _dialogInputRange.OnOk += OnDialogInputRangeOkButtonClicked;

                _dialogSaveTargetSelect.OnOk += OnDialogSaveTargetSelectClickOk;

                _flashRomWriteConfirm.OnOkButtonClickedEvent += FrashRomWriteConfirmOkClicked;
                _flashRomWriteConfirm.OnCancelButtonClickedEvent += FrashRomWriteConfirmCancelClicked;

                // Navigation is allowed only while no data has been changed, so unsaved edits
                // cannot be lost by leaving the page.
                await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());

                // The monitor is stopped before the target axis group is changed and then started
                // again, so it never polls the old group under the new target. Offline there is no
                // controller, so no monitor is run.
                if (_isOffline == false)
                {
                    ControlActuator.StopMonitor();
                    ControlActuator.TargetGrpAxisNo = _axisGrpNo;
                    ControlActuator.StartMonitor();
                }
            }
        }
    }
}
