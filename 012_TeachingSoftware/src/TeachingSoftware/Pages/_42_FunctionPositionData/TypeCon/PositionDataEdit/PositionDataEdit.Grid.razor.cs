using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using AttributeItemPosition = TeachingSoftware.Data._42_FunctionPositionData.TypeCon.AttributeItemPosition;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Popup;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit
{
    /// <summary>
    /// 位置データ編集クラス：各部分が共有する状態、列定義、グリッド操作とメニュー
    /// </summary>
    public partial class PositionDataEdit
    {
        #region 列定義

        private const string GRID_ID = "grid";

        // グリッドの列番号（表示順）
        private const int COLUMN_ID_No = 0;
        private const int COLUMN_ID_Position = 1;
        private const int COLUMN_ID_Speed = 2;
        private const int COLUMN_ID_Acceleration = 3;
        private const int COLUMN_ID_Deceleration = 4;
        private const int COLUMN_ID_Pushing = 5;
        private const int COLUMN_ID_Threshold = 6;
        private const int COLUMN_ID_WidthPositioning = 7;
        private const int COLUMN_ID_ZonePlus = 8;
        private const int COLUMN_ID_ZoneMinus = 9;
        private const int COLUMN_ID_ModeAcceleration = 10;
        private const int COLUMN_ID_StopPos = 11;
        private const int COLUMN_ID_LoadTransported = 12;
        private const int COLUMN_ID_NumberGainSet = 13;
        private const int COLUMN_ID_ModeStop = 14;
        private const int COLUMN_ID_NumberVibration = 15;
        private const int COLUMN_ID_NumberCollisionDetection = 16;
        private const int COLUMN_ID_LimitTorqueDrive = 17;
        private const int COLUMN_ID_SpeedPushing = 18;
        private const int COLUMN_ID_NumberDestination = 19;
        private const int COLUMN_ID_TimeWait = 20;
        private const int COLUMN_ID_COMMENT = 21;

        /// <summary>押付けの列（表示文字列の列）</summary>
        private const string FIELD_PUSHING_STR = nameof(ItemPositionDisplay.PushingStr);

        /// <summary>列番号ごとの位置データ項目</summary>
        private static Dictionary<int, TypeItemPositionData> CreateInfoNoColumnItemPosition()
        {
            var info = new Dictionary<int, TypeItemPositionData>();
            for (int column = COLUMN_ID_No; column <= COLUMN_ID_COMMENT; column++)
            {
                info.Add(column, ConvertTypeItemPositionDataFromColumnName(ItemPositionDisplay.FieldName(column)));
            }
            return info;
        }

        #endregion

        #region ページの状態

        [Parameter]
        public string IpAddress { get; set; } = string.Empty;

        [Parameter]
        public string SlaveAddress { get; set; } = string.Empty;

        private string PageTitle => _pageRoute.Name;

        private InfoDataPositionService InfoDataPosition = null!;

        private ushort _idTargetFunc = ushort.MaxValue;
        private byte _addressSlave = 0;
        private bool _isOffline = false;
        private bool _isNothingConnectController = false;

        /// <summary>自身が使用中でないコントローラーのページは表示しない</summary>
        private bool _isAbort = false;

        private bool _isEc = false;
        private TypeUnitForce? _typeUnitForce;
        private TypeFunctionalExtensionEc? _typeFunctionalExtensionEc;
        private bool UseUnitNewton { get; set; } = true;
        private string _unitString = string.Empty;
        private string _pushingColumnHeader = string.Empty;
        private string _thresholdColumnHeader = string.Empty;

        private TypeMessageCompletedAsyncProcess _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;

        private bool _isHiddenLoadTransported = false;
        private bool _isHiddenGainSet = false;
        private bool _isHiddenCollisionDetection = false;
        private bool _isHiddenLimitTorqueDrive = false;
        private bool _isHiddenSpeedPushing = false;
        private bool _allItemsMode = false;
        private SelectAreaParameter _selectAreaParameter = SelectAreaParameter.Invalid;

        private IgbGrid? _grid;
        private WorkingPopup? _workingPopup;
        private AlarmPopup? _alarmPopup;
        private MessageBox _messageLimitTorqueDrive = null!;
        private DialogTypeAction _dlgTypeAction = null!;
        private DialogRowInsert _dlgRowInsert = null!;
        private DialogDeleteData _dlgDeleteData = null!;
        private DialogCutData _dlgCutData = null!;
        private DialogPasteData _dlgPasteData = null!;
        private IgbIcon _icon = null!;

        private bool _isVisibleTransferTargetPopup = false;
        private bool _popupVisible = false;
        private Func<Button, Task>? _onPopupButtonClicked;

        private ItemPositionDisplay? _selectedItem;
        private IgbGridCellEventArgs? _selectedIgbGridCellEventArgs;

        #endregion

        #region アクチュエータの状態

        private bool _isActuatorMoving = false;
        private bool _isOperatingStop = false;
        private bool _isContinuous = false;
        private bool _isResettingAlarm = false;
        private bool _isChangingServo = false;
        private bool _isSupportedRequestStopFunction = false;

        /// <summary>サーボOFF（表示クラスのサーボONの逆）</summary>
        private bool _isServoOff
        {
            get => !_dispActuatorStatus.IsServoOn;
            set => _dispActuatorStatus.IsServoOn = !value;
        }

        /// <summary>停止信号あり（表示クラスの停止中）</summary>
        private bool _hasStopSignal
        {
            get => _dispActuatorStatus.IsStopping;
            set => _dispActuatorStatus.IsStopping = value;
        }

        /// <summary>アラームレベル 0:なし 1:警告 2:エラー（表示クラスのアラーム表示）</summary>
        private int _currentAlarmLevel
        {
            get => _dispActuatorStatus.IsAlarmError ? 2 : _dispActuatorStatus.IsAlarmWarning ? 1 : 0;
            set
            {
                _dispActuatorStatus.IsAlarmWarning = value == 1;
                _dispActuatorStatus.IsAlarmError = value == 2;
            }
        }

        /// <summary>
        /// アクチュエータを動かせるか：サーボON、エラーアラームなし、停止信号なし、動作中でない
        /// </summary>
        private bool CanActuatorControl => IsServoOn && !IsAlarmError && !IsStopping && !_isActuatorMoving;

        #endregion

        #region グリッドの状態

        private bool IsCellEditing => _isCellEdit;

        /// <summary>アクチュエータ動作中はグリッドを操作させない</summary>
        private bool IsGridBlock => _isActuatorMoving;

        private bool IsCanUndo => InfoDataPosition.IsCanUndo;

        private bool IsCanRedo => InfoDataPosition.IsCanRedo;

        public int MaxColIndexDisplay => ItemPositionDisplay.MaxColumn;

        private int MaxRowIndex => PositionData.Count - 1;

        private bool CeilingChecked { get; set; } = false;
        private bool FloorChecked { get; set; } = false;
        private bool SpeedChecked { get; set; } = false;

        #endregion

        #region コンテキストメニュー

        public bool ShowMenu;
        public string MenuX = "0px";
        public string MenuY = "0px";
        private double _menuX;
        private double _menuY;
        private int _menuHeight = 300;

        private bool ShowSubMenu;
        private string SubMenuX = "0px";
        private string SubMenuY = "0px";
        private double _subMenuX;
        private double _subMenuY;

        /// <summary>表示領域の右端と下端（メニューの位置合わせ用）</summary>
        private int ClientRight { get; set; }
        private int ClientBottom { get; set; }

        private bool Comment1LineChecked => _selectedRow >= 0 && _selectedRow < PositionData.Count && PositionData[_selectedRow].IsComment1Line;

        private bool Comment1LineDisabled => _isEc || _selectedRow < 0 || _selectedRow >= PositionData.Count;

        #endregion

        #region セル設定

        private void SetCellSettings(int rowIndex, string fieldName, bool editable, Dictionary<string, object>? preventEdit = null)
        {
            // editable は呼び出し側でセルを止めるときに true（無効化）
            CellSettingsList[(rowIndex, fieldName)] = new CellSettings(rowIndex, fieldName, editable, preventEdit);
        }

        private void UpdateCellSettingsJson()
        {
            Json = JsonConvert.SerializeObject(CellSettingsList.Values.Where(s => s.IsDisabled));
        }

        /// <summary>
        /// 値が変わったセルを (行, 列) の組で一度だけ記録し、元に戻れば外す
        /// </summary>
        private void SetIsCellValueChangedState(int rowIndex, string column, bool isValueChanged)
        {
            if (isValueChanged)
            {
                if (!ValueChangedCells.Contains((rowIndex, column)))
                {
                    ValueChangedCells.Add((rowIndex, column));
                }
            }
            else
            {
                ValueChangedCells.Remove((rowIndex, column));
            }
        }

        #endregion

        #region 列と項目の変換

        private static TypeItemPositionData ConvertTypeItemPositionDataFromColumnName(string fieldName)
        {
            return fieldName switch
            {
                nameof(ItemPositionDisplay.Number) => TypeItemPositionData.Number,
                nameof(ItemPositionDisplay.Position) => TypeItemPositionData.Position,
                nameof(ItemPositionDisplay.Speed) => TypeItemPositionData.Speed,
                nameof(ItemPositionDisplay.Acceleration) => TypeItemPositionData.Acceleration,
                nameof(ItemPositionDisplay.Deceleration) => TypeItemPositionData.Deceleration,
                nameof(ItemPositionDisplay.Pushing) or nameof(ItemPositionDisplay.PushingStr) => TypeItemPositionData.Pushing,
                nameof(ItemPositionDisplay.Threshold) => TypeItemPositionData.Threshold,
                nameof(ItemPositionDisplay.WidthPositioning) => TypeItemPositionData.WidthPositioning,
                nameof(ItemPositionDisplay.ZonePlus) => TypeItemPositionData.ZonePlus,
                nameof(ItemPositionDisplay.ZoneMinus) => TypeItemPositionData.ZoneMinus,
                nameof(ItemPositionDisplay.ModeAccelerationStr) => TypeItemPositionData.ModeAccelerationDeceleration,
                nameof(ItemPositionDisplay.StopPosStr) => TypeItemPositionData.TypeCoordinate,
                nameof(ItemPositionDisplay.LoadTransported) => TypeItemPositionData.LoadTransported,
                nameof(ItemPositionDisplay.NumberGainSet) => TypeItemPositionData.NumberGainSet,
                nameof(ItemPositionDisplay.ModeStop) => TypeItemPositionData.ModeStop,
                nameof(ItemPositionDisplay.NumberVibration) => TypeItemPositionData.NumberVibrationControlSet,
                nameof(ItemPositionDisplay.NumberCollisionDetection) => TypeItemPositionData.NumberCollisionDetectionParameterSet,
                nameof(ItemPositionDisplay.LimitTorqueDrive) => TypeItemPositionData.LimitTorqueDrive,
                nameof(ItemPositionDisplay.SpeedPushing) => TypeItemPositionData.SpeedPushing,
                nameof(ItemPositionDisplay.NumberDestination) or nameof(ItemPositionDisplay.NumberDestinationStr) => TypeItemPositionData.NumberDestination,
                nameof(ItemPositionDisplay.TimeWait) or nameof(ItemPositionDisplay.TimeWaitStr) => TypeItemPositionData.TimeWait,
                _ => TypeItemPositionData.Comment,
            };
        }

        /// <summary>
        /// グリッドの列名から列番号。押付けと連結No.の表示文字列の列も同じ番号
        /// </summary>
        private static int GetColumnIndex(string field)
        {
            for (int column = COLUMN_ID_No; column <= COLUMN_ID_COMMENT; column++)
            {
                if (ItemPositionDisplay.FieldName(column) == field)
                {
                    return column;
                }
            }
            return field switch
            {
                FIELD_PUSHING_STR => COLUMN_ID_Pushing,
                nameof(ItemPositionDisplay.NumberDestinationStr) => COLUMN_ID_NumberDestination,
                _ => -1,
            };
        }

        /// <summary>見えている列だけで数えた列の位置（見えない列は -1）</summary>
        private int VisibleColumnIndex(string field)
        {
            if (_grid?.ActualColumnList is null) return -1;

            var visibleFields = _grid.ActualColumnList
                .Where(c => c.Hidden == false)
                .Select(c => c.Field)
                .ToList();

            return visibleFields.FindIndex(0, f => f == field);
        }

        private AttributeItemPosition? GetAttribute(int rowIndex, TypeItemPositionData typeItem)
        {
            var listData = InfoDataPosition.DataPosition.ListData;
            if (listData.Count == 0) return null;
            var line = (0 <= rowIndex && rowIndex < listData.Count) ? listData[rowIndex] : listData[0];
            return line.ListItemData.FirstOrDefault(x => x.Attribute.TypeItem == typeItem)?.Attribute;
        }

        /// <summary>
        /// 入力範囲の表示文字列。コメントは最大文字数、その他は「最小～最大」
        /// </summary>
        private string InputRangeString(int columnIndex, int rowIndex)
        {
            var attribute = GetAttribute(rowIndex, ConvertTypeItemPositionDataFromColumnName(ItemPositionDisplay.FieldName(columnIndex)));
            if (attribute is null) return string.Empty;

            if (columnIndex == COLUMN_ID_COMMENT)
            {
                return attribute.MaximumLength.ToString();
            }

            var format = "F" + attribute.DigitDecimalPlaces;
            return string.Join(ResourceNotLanguage.Comma, attribute.LimitValues.Select(r => r.Minimum.ToString(format) + "～" + r.Maximum.ToString(format)));
        }

        /// <summary>
        /// 入力値の確認：空は allowEmpty のとき可、コメントは最大文字数まで、数値は範囲内
        /// </summary>
        private bool CheckInputValue(string value, int rowIndex, TypeItemPositionData typeItem, bool allowEmpty)
        {
            if (string.IsNullOrEmpty(value))
            {
                return allowEmpty;
            }

            var attribute = GetAttribute(rowIndex, typeItem);
            if (attribute is null) return false;

            if (attribute.TypeFormat == TypeFormatData.String)
            {
                return System.Text.Encoding.GetEncoding("shift_jis").GetByteCount(value) <= attribute.MaximumLength;
            }

            // 加減速モードと停止位置は表示文字列のまま入る
            if (typeItem == TypeItemPositionData.ModeAccelerationDeceleration || typeItem == TypeItemPositionData.TypeCoordinate)
            {
                return true;
            }

            if (!decimal.TryParse(value, out decimal number)) return false;

            if (attribute.LimitValues.Count == 0) return true;
            return attribute.LimitValues.Any(r => r.Minimum <= number && number <= r.Maximum);
        }

        /// <summary>
        /// 現在位置取込みの値が範囲内で、元の値と違えば true
        /// </summary>
        private bool ValidateCellValue(int rowIndex, string fieldName, string oldValue, decimal newValue)
        {
            if (!CheckInputValue(newValue.ToString(), rowIndex, ConvertTypeItemPositionDataFromColumnName(fieldName), false))
            {
                return false;
            }

            return !(decimal.TryParse(oldValue, out decimal old) && old == newValue);
        }

        /// <summary>
        /// 空の行に値が入ったとき、未入力の項目を既定値で埋めて位置データへ書く
        /// </summary>
        private void InputDefaultValuesOnEmptyRow(ItemPositionDisplay item)
        {
            item.SetDefaultValuesForBlank();

            // 1行まとめて書く（元に戻すは1回で戻る）
            var line = InfoDataPosition.GetDataPositionLine(item.Number);
            foreach (var dataItem in line.ListItemData)
            {
                var column = _infoNoColumnItemPosition.FirstOrDefault(x => x.Value == dataItem.Attribute.TypeItem).Key;
                if (COLUMN_ID_No < column)
                {
                    dataItem.Value = item.ToCopyStr(column);
                }
            }
            InfoDataPosition.PastePositionData(item.Number, [line]);
        }

        /// <summary>
        /// 値を表示行に入れる（位置データへは呼び出し側が書く）。空の値は表示を変えない
        /// </summary>
        private void SetValueToDisplayData(string value, int rowIndex, TypeItemPositionData typeItem)
        {
            if (string.IsNullOrEmpty(value)) return;

            var column = _infoNoColumnItemPosition.FirstOrDefault(x => x.Value == typeItem).Key;
            PositionData[rowIndex].SetValueByColumn(value, column);
        }

        /// <summary>
        /// 1項目の編集：表示行と位置データに入れ、変更したセルを記録する
        /// </summary>
        private void EditValue(string value, int rowIndex, TypeItemPositionData typeItem)
        {
            var column = _infoNoColumnItemPosition.FirstOrDefault(x => x.Value == typeItem).Key;
            SetValueToDisplayData(value, rowIndex, typeItem);
            PositionData[rowIndex].AddModifiedField(ItemPositionDisplay.FieldName(column));
            // 表示文字列の列（加減速モード、停止位置、連結No.）も位置データには値で書く
            InfoDataPosition.EditPositionItem(rowIndex, typeItem, PositionData[rowIndex].ToCopyStr(column));
            SetIsCellValueChangedState(rowIndex, ItemPositionDisplay.FieldName(column), InfoDataPosition.CheckIsChangeData(rowIndex, typeItem));
        }

        /// <summary>
        /// 位置データから表示行を作り直す（元に戻す・やり直し・貼り付けの後）
        /// </summary>
        private void ReupdateDisplayData()
        {
            PositionData = CreateInitialDisplayPositionData(InfoDataPosition.DataPosition);
            InitializeComment1LineStatus();
            UpdatePushingEditableState();
            RequestRender();
        }

        #endregion

        #region グリッド操作

        private async Task MoveActiveCellTo(int rowIndex, int columnIndex)
        {
            await JS.InvokeVoidAsync("MoveActiveCellTo", rowIndex, columnIndex);
            ActiveRowPrev = ActiveRow;
            ActiveColPrev = ActiveCol;
            ActiveRow = rowIndex;
            ActiveCol = columnIndex;
        }

        /// <summary>
        /// 選択行の番号。行が選ばれていなければ選択範囲の先頭行
        /// </summary>
        private async Task<int[]> GetSelectedRowIndexesAsync()
        {
            if (_grid is null) return [];

            var rows = await _grid.GetCurrentSelectedRowsAsync();
            if (rows is null || rows.Length == 0)
            {
                IgbGridSelectionRange[] range = await _grid.GetSelectedRangesAsync();
                if (range is null || range.Length == 0) return [];
                return Enumerable.Range((int)range[0].RowStart, (int)(range[0].RowEnd - range[0].RowStart) + 1).ToArray();
            }

            // 行キーは JS 経由で double になって届く
            return rows.Select(o => (int)Convert.ToDouble(o)).ToArray();
        }

        private void SelectRows(params object[] rowIndexes)
        {
            _grid?.SelectRows(rowIndexes.Select(r => (object?)Convert.ToDouble(r)).ToArray(), true);
        }

        private void SelectRangeRows(int rowStart, int rowEnd)
        {
            SelectRows(Enumerable.Range(rowStart, rowEnd - rowStart + 1).Cast<object>().ToArray());
        }

        private Task OnActiveNodeChangeAsync(IgbActiveNodeChangeEventArgs e)
        {
            ActiveRowPrev = ActiveRow;
            ActiveColPrev = ActiveCol;
            ActiveRow = (int)e.Detail.Row;
            ActiveCol = (int)e.Detail.Column;
            return Task.CompletedTask;
        }

        private Task OnRangeSelectedAsync(IgbGridSelectionRangeEventArgs e)
        {
            ShowStatusMessage(string.Empty);
            return Task.CompletedTask;
        }

        private async Task OnCellEditEnterAsync(IgbGridEditEventArgs e)
        {
            _isCellEdit = true;
            await JS.InvokeVoidAsync("SetVariableCellEditing", true);
        }

        private async Task OnCellEditExitAsync(IgbGridEditDoneEventArgs e)
        {
            _isCellEdit = false;
            await JS.InvokeVoidAsync("SetVariableCellEditing", false);
        }

        /// <summary>
        /// セル編集の確定前：入力範囲外なら取り消してメッセージ
        /// </summary>
        private Task OnCellEditAsync(IgbGridEditEventArgs e)
        {
            var detail = e.Detail;
            int rowIndex = detail.CellID.RowIndex;
            int columnIndex = GetColumnIndex(detail.Column.Field);
            if (rowIndex < 0 || rowIndex >= PositionData.Count || columnIndex <= COLUMN_ID_No)
            {
                return Task.CompletedTask;
            }

            var typeItem = _infoNoColumnItemPosition[columnIndex];
            var allowEmpty = typeItem != TypeItemPositionData.NumberDestination && typeItem != TypeItemPositionData.Comment;
            if (!CheckInputValue(detail.NewValue?.ToString() ?? string.Empty, rowIndex, typeItem, allowEmpty))
            {
                detail.Cancel = true;
                ShowStatusMessage(string.Format(ResourceJapanese.RangeInformationFormat, InputRangeString(columnIndex, rowIndex)));
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// セル編集の確定：表示行と位置データに値を入れる
        /// </summary>
        private void OnCellEditDone(IgbGridEditDoneEventArgs e)
        {
            var detail = e.Detail;
            int rowIndex = detail.CellID.RowIndex;
            int columnIndex = GetColumnIndex(detail.Column.Field);
            if (rowIndex < 0 || rowIndex >= PositionData.Count || columnIndex <= COLUMN_ID_No)
            {
                return;
            }

            var value = detail.NewValue?.ToString() ?? string.Empty;
            if (value == (detail.OldValue?.ToString() ?? string.Empty))
            {
                return;
            }

            var item = PositionData[rowIndex];
            if (string.IsNullOrEmpty(value))
            {
                // 1項目だけを空にはしない（行を空にするのは削除）：表示を元に戻す
                NotifyUpdateRow(rowIndex);
                return;
            }

            if (item.IsEmpty)
            {
                item.SetValueByColumn(value, columnIndex);
                InputDefaultValuesOnEmptyRow(item);
            }
            else
            {
                EditValue(value, rowIndex, _infoNoColumnItemPosition[columnIndex]);
            }

            UpdateComment1LineStatus(item);
            UpdatePushingEditableStateRow(rowIndex);
            UpdateCellSettingsJson();
            NotifyUpdateRow(rowIndex);
            RequestRender();
        }

        /// <summary>
        /// 押付けの列のダブルクリックで押付け設定ダイアログを開く
        /// </summary>
        private async Task OnDoubleClickedAsync(IgbGridCellEventArgs e)
        {
            var cell = e?.Detail?.Cell;
            if (cell is null) return;

            _selectedRow = cell.Id.RowIndex;
            if (cell.Column.Field == FIELD_PUSHING_STR && CanEditPushing(_selectedRow))
            {
                await _dlgTypeAction.ShowAsync(PositionData[_selectedRow].Pushing ?? 0m);
            }
        }

        private void OnPushingValueChanged(decimal value)
        {
            if (_selectedRow < 0 || _selectedRow >= PositionData.Count) return;

            var item = PositionData[_selectedRow];
            if (item.IsEmpty)
            {
                item.Pushing = value;
                InputDefaultValuesOnEmptyRow(item);
            }
            else
            {
                EditValue(value.ToString(), _selectedRow, TypeItemPositionData.Pushing);
            }
            item.AddModifiedField(FIELD_PUSHING_STR);
            NotifyUpdateRow(_selectedRow);
            RequestRender();
        }

        #endregion

        #region コンテキストメニュー操作

        private async Task OnShowMenuAsync(IgbGridContextMenuEventArgs e)
        {
            var cell = e?.Detail?.Cell;
            if (cell is not null)
            {
                _selectedRow = cell.Id.RowIndex;
            }
            IsSplitOk = await CanDoSplit();
        }

        /// <summary>
        /// 右クリックの位置にメニューを出す（表示領域に収まるように寄せる）
        /// </summary>
        private async Task OnRightClickAsync(MouseEventArgs e)
        {
            if (IsGridBlock) return;

            var clientSideInfo = await JS.InvokeAsync<TeachingSoftware.Data.F0_FunctionSmartWebUnit.ClientSideInfo>("clientInfoHelper.getClientSideInfo");
            ClientRight = clientSideInfo.ViewportWidth;
            ClientBottom = clientSideInfo.ViewportHeight;

            _menuX = Math.Min(e.ClientX, ClientRight - _menuWidth);
            _menuY = Math.Min(e.ClientY, ClientBottom - _menuHeight);
            MenuX = $"{_menuX}px";
            MenuY = $"{_menuY}px";
            ShowSubMenu = false;
            ShowMenu = true;
            RequestRender();
        }

        private void OnCloseMenu(MouseEventArgs e)
        {
            // 主ボタン以外ではメニューを閉じない
            if (e.Button != 0) return;
            ShowMenu = false;
            ShowSubMenu = false;
        }

        private void OnMenuOver(MouseEventArgs e)
        {
            ShowSubMenu = false;
        }

        private async Task OnCmCopyAsync(MouseEventArgs e)
        {
            OnCloseMenu(e);
            if (IsCellEditing) return;
            await CopyDataAsync();
        }

        private async Task OnCmCutAsync(MouseEventArgs e)
        {
            OnCloseMenu(e);
            if (IsCellEditing) return;
            await CutDataAsync();
        }

        private async Task OnCmPasteAsync(MouseEventArgs e)
        {
            OnCloseMenu(e);
            if (IsCellEditing) return;
            await PasteDataAsync();
        }

        private Task OnCmUndoAsync(MouseEventArgs e)
        {
            OnCloseMenu(e);
            OnKeyDown_Ctrl_z();
            return Task.CompletedTask;
        }

        private Task OnCmRedoAsync(MouseEventArgs e)
        {
            OnCloseMenu(e);
            OnKeyDown_Ctrl_y();
            return Task.CompletedTask;
        }

        private async Task OnInsertRowAsync(MouseEventArgs e)
        {
            OnCloseMenu(e);
            await ConfirmInsertRowsAsync();
        }

        private async Task OnDeleteRowAsync(MouseEventArgs e)
        {
            OnCloseMenu(e);
            await DeleteRowsAsync();
        }

        /// <summary>
        /// 1行コメントの切替：コメントだけの行にする／通常の行に戻す
        /// </summary>
        private Task OnComment1LineAsync(MouseEventArgs e)
        {
            OnCloseMenu(e);
            if (Comment1LineDisabled) return Task.CompletedTask;

            // 行を空にしてからモードを切り替える（位置データも同じ）
            var item = PositionData[_selectedRow];
            var isCommentMode = !item.IsComment1Line;
            item.ClearDataForOneLineComment(isCommentMode);
            item.IsComment1Line = isCommentMode;
            InfoDataPosition.ClearDataPosition([_selectedRow]);
            InfoDataPosition.EditPositionItem(_selectedRow, TypeItemPositionData.ModePositionData, isCommentMode ? "1" : "0");
            UpdateComment1LineStatus(item);
            UpdateCellSettingsJson();
            NotifyUpdateRow(_selectedRow);
            RequestRender();
            return Task.CompletedTask;
        }

        #endregion

        #region 行の挿入・削除

        private async Task ConfirmInsertRowsAsync()
        {
            if (IsCellEditing || _isEc) return;
            await _dlgRowInsert.ShowAsync();
        }

        /// <summary>
        /// 選択行の位置に空の行を入れる（ダイアログの行数、選択行がなければその数だけ）
        /// </summary>
        private async Task OnOkRowInsertAsync(int countRows)
        {
            int[] rows = await GetSelectedRowIndexesAsync();
            if (rows.Length == 0) return;

            var count = Math.Max(countRows, 1);
            InfoDataPosition.InsertDataPosition(Enumerable.Range(rows[0], count).ToList());
            ReupdateDisplayData();
            SelectRangeRows(rows[0], rows[0] + count - 1);
        }

        private async Task DeleteRowsAsync()
        {
            if (IsCellEditing || _isEc) return;

            int[] rows = await GetSelectedRowIndexesAsync();
            if (rows.Length == 0) return;

            InfoDataPosition.DeleteDataPosition([.. rows]);
            ReupdateDisplayData();
        }

        #endregion

        #region 更新（コントローラーから読込み）

        private async Task OnClickUpdateAsync(MouseEventArgs e)
        {
            await Task.Run(() => { });

            if (_isOffline) return;

            var message = InfoDataPosition.IsChangedPositionData()
                ? ResourceJapanese.MessagePositionCheckUpdateData
                : ResourceJapanese.MessagePositionCheckUpdate;

            ShowPopupMenu(ResourceJapanese.Confirmation, message, OnMessageUpdatePopupButtonClicked, Button.No, Button.Yes);
        }

        private Task OnMessageUpdatePopupButtonClicked(Button button)
        {
            ClosePopupMenu();

            if (button == Button.Yes)
            {
                _workingPopup?.ShowPopup(ResourceJapanese.MessagePositionUpdating);
                _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.Update;
                if (!InfoDataPosition.UpdateDataPosition())
                {
                    _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;
                    UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionUpdateFailure);
                }
            }

            return Task.CompletedTask;
        }

        #endregion

        #region 表示の開始と終了

        /// <summary>
        /// 位置データから表示行を作る
        /// </summary>
        private void InitializeDisplayData()
        {
            PositionData = CreateInitialDisplayPositionData(InfoDataPosition.DataPosition);
            InitializeComment1LineStatus();
            UpdatePushingEditableState();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            if (firstRender && !_isAbort)
            {
                if (_workingPopup is not null)
                {
                    _workingPopup.OnOkButtonPushed += OnWorkingPopupOkButtonClicked;
                    _workingPopup.OnYesButtonPushed += OnWorkingPopupYesButtonClicked;
                    _workingPopup.OnNoButtonPushed += OnWorkingPopupNoButtonClicked;
                }

                if (!_isOffline)
                {
                    UpdateStatusDisplay();
                    UpdateAlarmDislay();
                }

                SetStatusLoading(false);
                RequestRender();
            }
        }

        public override void Dispose()
        {
            // 中止したページはイベントを登録していない
            if (!_isAbort && InfoDataPosition is not null)
            {
                InfoDataPosition.ReceivedResultUpdateDataPosition -= InfoDataPosition_ReceivedResultUpdateDataPosition;
                InfoDataPosition.ReceivedResultTransferDataPosition -= InfoDataPosition_ReceivedResultTransferDataPosition;
                InfoDataPosition.ReceivedResultClearDataPosition -= InfoDataPosition_ReceivedResultClearDataPosition;
                InfoDataPosition.ReceivedQuestionDataPosition -= ReceivedQuestion;
                ControlActuator.ReceivedResultClearAlarm -= ControlActuator_ReceivedResultClearAlarm;
                ControlActuator.ReceivedResultOperateActuatorServo -= ControlActuator_ReceivedResultOperateActuatorServo;
                ControlActuator.ReceivedResultOperateActuatorHome -= ControlActuator_ReceivedResultOperateActuatorHome;
                ControlActuator.ReceivedResultOperateActuatorInching -= ControlActuator_ReceivedResultOperateActuatorInching;
                ControlActuator.ReceivedResultOperateActuatorJog -= ControlActuator_ReceivedResultOperateActuatorJog;
                ControlActuator.ReceivedResultOperateActuatorStop -= ControlActuator_ReceivedResultOperateActuatorStop;
                ControlActuator.ReceivedResultOperateActuatorPosition -= ControlActuator_ReceivedResultOperateActuatorPosition;
                ControlActuator.UpdatedStatusData -= ControlActuator_UpdatedStatusData;
                ControlActuator.ReceivedAlarmFailedEventAsyncProcess -= ReceivedAlarmFailed;
                AlarmControlService.UpdatedAlarmData -= AlarmControlService_UpdatedAlarmData;
                InfoConnectionService.Disonnected -= InfoConnectionService_Disonnected;
                InfoDataPosition.Dispose();
            }

            base.Dispose();
        }

        #endregion

        #region 監視イベント

        private void ControlActuator_UpdatedStatusData(object? sender, EventArgs e)
        {
            UpdateStatusDisplay();
        }

        private void AlarmControlService_UpdatedAlarmData(object? sender, EventArgs e)
        {
            UpdateAlarmDislay();
        }

        private void ReceivedAlarmFailed(object? sender, ReceivedInfoAlarmFailedEventArgs e)
        {
            if (e.IdTarget == _idTargetFunc)
            {
                _isActuatorMoving = false;
                UpdateAlarmDislay();
            }
        }

        private void InfoConnectionService_Disonnected(object? sender, EventArgs e)
        {
            _isActuatorMoving = false;
            RequestRender();
        }

        #endregion
    }
}
