using Fluxor;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using TeachingSoftware.Data;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.CALLANO_Expand.Common;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit
{
    /// <summary>
    /// PositionDataEdit
    /// (位置データ編集 操作ロジック)
    /// </summary>
    public partial class PositionDataEdit
    {
        /// <summary>
        /// 貼り付け (ペースト)
        /// </summary>
        private async Task PasteDataAsync()
        {
            if (_grid is null) return;

            try
            {
                var (rowStart, colStart) = await GetPasteStartIndexAsync();

                string? textClipboard = await ClipboardService.ReadTextAsync();
                string textClipboardStr = textClipboard ?? string.Empty;

                // コピーした行数と消化した行数が同じ差合を確認
                var countCopyPosData = InfoDataPosition.GetCountCopyData();
                // The internal copy buffer is used only while the clipboard still holds exactly
                // the text this page copied. If the clipboard changed, the text is parsed and
                // validated as external data instead.
                if (countCopyPosData != 0
                    && _lastCopyData == textClipboardStr)
                {
                    // datahelperを貼り付けメソッドを呼び出す
                    InfoDataPosition.PastePositionData(rowStart, null);
                    // JSON設定のデフォルト値の表示データをフォーマット変更して、表示配列を更新
                    ReupdateDisplayData();
                    // The selection spans as many rows as were copied, starting at the paste row.
                    // For example, 3 copied rows pasted at row 5 select rows 5 to 7.
                    var rowEnd = rowStart + countCopyPosData - 1;
                    SelectRangeRows(rowStart, rowEnd);
                    RequestRender();
                    return;
                }
                // TABが区切り文字になっていないかどうかの判定
                // 選択マークが一行で1箇所の場合
                else if (textClipboardStr.Contains('\t') == false
                    && textClipboardStr.Contains('"') == false
                    && textClipboardStr.Contains('\n') == false)
                {
                    string fieldName = ItemPositionDisplay.FieldName(colStart);
                    var typeItemPositionData = ConvertTypeItemPositionDataFromColumnName(fieldName);
                    bool allowEmpty = true;

                    // The destination number and the comment must not be empty. Every other column
                    // accepts an empty value.
                    switch (typeItemPositionData)
                    {
                        case TypeItemPositionData.NumberDestination:
                        case TypeItemPositionData.Comment:
                            allowEmpty = false;
                            break;
                    }

                    // A wait time is only meaningful on a row that has a destination. On an empty
                    // row, or where the destination is unset (null or -1), the pasted value is
                    // dropped to empty before validation.
                    if (typeItemPositionData == TypeItemPositionData.TimeWait)
                    {
                        if (PositionData[rowStart].IsEmpty
                            || (PositionData[rowStart].NumberDestination is null
                                || PositionData[rowStart].NumberDestination == -1)) //NumberDestination
                        {
                            textClipboardStr = string.Empty;
                        }
                    }

                    bool isValid = CheckInputValue(textClipboardStr, rowStart, typeItemPositionData, allowEmpty);
                    if (isValid)
                    {
                        PositionData[rowStart].SetValueByColumn(textClipboardStr, colStart);

                        // A row that is still empty after the edit gets default values instead of
                        // being recorded as an item edit in the position data.
                        if (PositionData[rowStart].IsEmpty)
                        {
                            InputDefaultValuesOnEmptyRow(PositionData[rowStart]);
                        }
                        else
                        {
                            InfoDataPosition.EditPositionItem(rowStart, typeItemPositionData, textClipboardStr);
                        }

                        _grid?.NotifyUpdateItem(PositionData, rowStart, PositionData[rowStart], false);
                    }
                    else
                    {
                        ShowPopupMenu(ResourceJapanese.Error, ResourceJapanese.MessageCannotPasteInvalidData, OnMessagePopupButtonClicked, Button.Ok);
                    }
                }
                // 複数行,列を貼り付け処理を行う
                else
                {
                    // An empty clipboard is ignored without any message.
                    if (!string.IsNullOrEmpty(textClipboardStr))
                    {
                        await PasteFromClipboard(textClipboardStr, rowStart, colStart);
                    }
                }
            }
            catch
            {
                await ShowAlert(ResourceJapanese.MessageNotSupportedProcess);
            }
        }

        private async Task PasteFromClipboard(string textClipboard, int rowStart, int colStart)
        {
            var listSrcData = new List<DataPositionLine>();

            // クリップボードからの取得した文字列から貼り付け可能なデータを取得
            var dataClipboard = await GetValidDataClipBoard(textClipboard, rowStart, colStart);
            // An empty result means the data was rejected or was oversized, for which the dialog
            // is already shown. In both cases the error popup is shown and nothing is written.
            if (0 < dataClipboard.Count)
            {
                for (int i = 0; i < dataClipboard.Count; i++)
                {
                    int targetRowIndex = rowStart + i;
                    // The display row is captured before any row replacement below, so Number is
                    // copied from the old row.
                    ItemPositionDisplay dispData = PositionData[targetRowIndex];
                    DataPositionLine srcData = InfoDataPosition.GetDataPositionLine(targetRowIndex);

                    if (srcData is null) continue;

                    // 23列の場合は行全体貼り付けとみなす
                    if (dataClipboard[i].Length == MaxColIndexDisplay
                        && dataClipboard[i].All(w => w == "")
                    )
                    {
                        // DataPositionLineから直接値を設定
                        PositionData[targetRowIndex] = new ItemPositionDisplay(UseUnitNewton, InfoDataPosition.DataPosition.ListData[targetRowIndex].ListItemData, InfoDataPosition) { Number = dispData.Number };
                        NotifyUpdateRow(targetRowIndex);
                        UpdatePushingEditableStateRow(targetRowIndex);

                        // 押し当て操作モード
                        foreach (var itemData in srcData.ListItemData)
                        {
                            if ((itemData.Attribute.TypeItem != TypeItemPositionData.Number
                                && itemData.Attribute.TypeItem != TypeItemPositionData.ModePositionData))
                            {
                                itemData.Value = string.Empty;
                            }
                        }
                        listSrcData.Add(srcData);
                        continue;
                    }


                    // 各値を貼り付け
                    for (int j = 0; j < dataClipboard[i].Length; j++)
                    {
                        int columnIndex = colStart + j;

                        // 貼り付け先オフセット
                        int periodOffset = GetOffsetForPasteColumnIndex(columnIndex);

                        // 表示データへ設定
                        SetValueToDisplayData(dataClipboard[i][j], targetRowIndex, _infoNoColumnItemPosition[columnIndex + periodOffset]);

                        // DataPositionLineの対応アイテムを検索して値を設定
                        var itemData = srcData.ListItemData.Find(x => x.Attribute.TypeItem == _infoNoColumnItemPosition[columnIndex + periodOffset]);
                        if (itemData is not null)
                        {
                            // Only a value that actually differs marks the field as modified, so
                            // re-pasting identical text leaves the change highlight unchanged.
                            if (itemData.Value != dataClipboard[i][j])
                            {
                                dispData.AddModifiedField(ItemPositionDisplay.FieldName(columnIndex + periodOffset));
                            }
                            itemData.Value = dataClipboard[i][j];
                        }
                    }
                    listSrcData.Add(srcData);
                }

                // Cell settings are refreshed before the lines are handed to PastePositionData, so
                // editable state matches the new values.
                UpdateCellSettingsJson();
                InfoDataPosition.PastePositionData(rowStart, listSrcData);
                // 貼り付けた行を選択ハイライト表示
                if (dataClipboard.Count >= 2)
                {
                    var rowEnd = rowStart + dataClipboard.Count - 1;
                    SelectRangeRows(rowStart, rowEnd);
                }
            }
            else
            {
                ShowPopupMenu(ResourceJapanese.Error, ResourceJapanese.MessageCannotPasteContainInvalidData, OnMessagePopupButtonClicked, Button.Ok);
            }
        }

        private async Task<List<string[]>> GetValidDataClipBoard(string textClipboard, int rowStart, int colStart)
        {
            if (_grid is null) return new List<string[]>();

            var listDataClipBoard = new List<string[]>();
            // Line endings are normalised first so that CRLF, LF and CR clipboards all split the
            // same way.
            var lines = textClipboard.ReplaceLineEndings().Split(Environment.NewLine);
            // 末尾に空行が存在したら取り除く
            lines = lines.Reverse().SkipWhile(s => s == "").Reverse().ToArray();
            var data = lines.Select(line => line.Split('\t')).ToArray();


            int maxCountRowData = MaxCountOfPositionData - 1;
            // クリップボートから取得したデータ内で、最も大きい列の列数
            int maxColCount = data.Max(ary => ary.Length);
            // 貼り付け可能な列数
            int maxColPos = (MaxColIndexDisplay - colStart) + 1;
            // 貼り付け可能な行数
            int maxRowPos = (maxCountRowData - rowStart) + 1;

            // クリップボードのデータが、表示データに貼り付け可能な最大行列より大きかった場合
            if (maxColCount > maxColPos || data.Length > maxRowPos)
            {
                await _dlgPasteData.ShowAsync(); // ダイアログを表示
                return listDataClipBoard;
            }

            bool isValid = true;

            // JSON設定ファイルによって表示列数が変動した場合に対応
            int InvalidValueIndex = 14;
            // 選択情報設定の「速度捜索成功検出幅」列が有効な場合
            if (_selectAreaParameter != SelectAreaParameter.Invalid)
            {
                InvalidValueIndex++;
            }

            for (int i = 0; i < data.Length; i++)
            {
                var ary = data[i];
                int targetRowIndex = rowStart + i;

                // 23列の場合は行全体貼り付けとみなす
                if (ary.Length == MaxColIndexDisplay
                    && ary.All(w => w == "")
                )
                {
                    // 行全体の場合は後段の型チェック等はスキップ
                    listDataClipBoard.Add(ary);
                    continue;
                }

                // 各値の型チェックを行う
                for (int j = 0; j < ary.Length; j++)
                {
                    int nextTargetColIndex = colStart + j;

                    // 列数に応じてオフセット
                    if (_grid.ContentColumnList.Count > nextTargetColIndex)
                    {
                        int periodOffset = GetOffsetForPasteColumnIndex(nextTargetColIndex);
                        string fieldColName = ItemPositionDisplay.FieldName(nextTargetColIndex + periodOffset);
                        var typeItemPositionData = ConvertTypeItemPositionDataFromColumnName(fieldColName);
                        bool allowEmpty = true;

                        switch (typeItemPositionData)
                        {
                            case TypeItemPositionData.NumberDestination:
                            case TypeItemPositionData.Comment:
                                allowEmpty = false;
                                break;
                        }

                        // リミット速度値は空の場合は「0.01」とさせておく
                        if (typeItemPositionData == TypeItemPositionData.TimeWait)
                        {
                            // 選択定義による動的判定

                            if (InvalidValueIndex < ary.Length && ary[InvalidValueIndex] == string.Empty)
                            {
                                ary[j] = "0.01";
                            }
                        }

                        // The first invalid value stops validation, and the cleared list makes the
                        // whole paste fail. No row is partly applied.
                        isValid = CheckInputValue(ary[j], targetRowIndex, typeItemPositionData, allowEmpty);
                        if (false == isValid)
                        {
                            break;
                        }
                    }
                }

                if (false == isValid)
                {
                    break;
                }

                listDataClipBoard.Add(ary);
            }

            if (false == isValid)
            {
                listDataClipBoard.Clear();
            }

            return listDataClipBoard;
        }

        private int GetOffsetForPasteColumnIndex(int columnIndex)
        {
            int periodOffset = 0;

            // Offsets map a pasted grid column index to the display field index, skipping fields
            // hidden by settings. Column 12 shifts by one only when the load-transported column is
            // hidden. Columns above 12 always shift by one. For example, index 13 becomes field
            // 14.
            if (11 < columnIndex)
            {
                if (_isHiddenLoadTransported
                    || 12 < columnIndex
                )
                {
                    periodOffset = 1;
                }

                // Past column 14 the shift grows by the state of the selection-area parameter.
                // Invalid adds 2, SpeedPushing adds 1, and LimitTorqueDrive adds 1 only from
                // column 16 onward. For example, with Invalid, column 15 becomes field 15 + 1 + 2
                // = 18.
                if (14 < columnIndex)
                {
                    switch (_selectAreaParameter)
                    {
                        case SelectAreaParameter.Invalid:
                            periodOffset += 2;
                            break;
                        case SelectAreaParameter.LimitTorqueDrive:
                            if (15 < columnIndex)
                            {
                                periodOffset += 1;
                            }
                            break;
                        case SelectAreaParameter.SpeedPushing:
                            periodOffset += 1;
                            break;
                    }
                }
            }

            return periodOffset;
        }

        /// <summary>
        /// 貼り付け開始インデックスの取得
        /// </summary>
        private async Task<(int rowStart, int colStart)> GetPasteStartIndexAsync()
        {
            if (_grid is null) return (0, 0);

            // 一つのセルが選択されているかどうか
            var cells = await _grid.GetSelectedCellsAsync();
            // A single selected cell sets both the row and the column. Column 0 is clamped to 1,
            // so pasting never starts in the first column.
            if (cells.Length == 1)
            {
                // 貼り付け開始行
                int rowStart = cells[0].Id.RowIndex;
                // 貼り付け開始列
                int colStart = Math.Max(cells[0].Id.ColumnID, 1);
                return (rowStart, colStart);
            }

            // 行が選択されているかどうか (行の場合は貼り付け開始列=1)
            var rows = await GetSelectedRowIndexesAsync();
            // With no selection, pasting starts at the first row, column 1.
            if (rows is null)
            {
                // 先頭行
                return (0, 1);
            }
            return (rows[0], 1);
        }
        private void NotifyUpdateRow(int rowIndex)
        {
            if (_grid is null) return;

            var item = PositionData[rowIndex];
            _grid.NotifyUpdateItem(PositionData, rowIndex, item, false);
        }

        ////---------------------
        //// クリア・挿入・削除・
        ////---------------------

        /// <summary>
        /// 削除の実施
        /// </summary>
        private async Task DeleteDataAsync()
        {
            if (_grid is null) return;

            // 一つのセルが選択されているかどうか
            var cells = await _grid.GetSelectedCellsAsync();
            // A single selected comment cell is emptied directly, without a confirmation and
            // without clearing the row.
            if (cells.Length == 1
                && cells[0].Column.Field == nameof(ItemPositionDisplay.Comment))
            {
                int index = cells[0].Id.RowIndex;
                PositionData[index].Comment = "";
                _grid?.NotifyUpdateItem(PositionData, index, PositionData[index], false);
                return;
            }

            if (cells.Length == 1)
            {
                // A single non-comment cell is promoted to a whole-row selection, so the confirmed
                // delete clears that row through ClearRowsAsync.
                SelectRows(cells[0].Id.RowIndex);
                // JavaScript内のeditActiveCellを解決
                await _grid.ClearCellSelectionAsync();

                bool isEmpty = PositionData[cells[0].Id.RowIndex].IsEmpty;
                // Deleting an already empty row does nothing and shows no dialog.
                if (isEmpty) return;

                // ダイアログを表示
                await _dlgDeleteData.ShowAsync();
            }
            else
            {
                // クリア
                await ClearRowsAsync();
            }
        }

        /// <summary>
        /// 削除操作 確認ダイアログは表示後のOKボタン押下時の処理
        /// </summary>
        private async Task OnOkDeleteDataAsync()
        {
            await ClearRowsAsync();
        }

        /// <summary>
        /// クリアの実施
        /// </summary>
        private async Task ClearRowsAsync()
        {
            if (_grid is null) return;

            int[]? selectedRowIndex = await GetSelectedRowIndexesAsync();
            if (selectedRowIndex is null) return;

            foreach (var index in selectedRowIndex)
            {
                var dispData = PositionData[index];
                dispData.ClearData();
                // Each row is cleared on the display side first. The data store is cleared
                // afterwards in one call with all selected indexes, and then the selection is
                // dropped.
                UpdateComment1LineStatus(dispData);
                NotifyUpdateRow(index);
                UpdatePushingEditableStateRow(index);
            }
            UpdateCellSettingsJson();
            RequestRender();

            InfoDataPosition.ClearDataPosition(new List<int>(selectedRowIndex));

            await _grid.DeselectAllRowsAsync();
        }

        #region アクチュエータ WatchData更新
        /// <summary>
        /// ウォッチデータ更新
        /// </summary>
        private void UpdateStatusDisplay()
        {
            UpdateStatusDisplay_SignalStop();
            UpdateStatusDisplay_STOSS1t();
            UpdateStatusDisplay_ServoStatus();
            UpdateStatusDisplay_HomeReturn();
            UpdateStatusDisplay_CurrentPosition();

            RequestRender();
        }

        /// <summary>
        /// アラームモニター状態表示更新
        /// </summary>
        private void UpdateAlarmDislay()
        {
            UpdateStatusDisplay_AlarmCode();

            RequestRender();
        }

        /// <summary>
        /// 信号値「停止」更新
        /// </summary>
        private void UpdateStatusDisplay_SignalStop()
        {
            var statusStop = ControlActuator.GetStatusStop(_idTargetFunc);
            if (statusStop == StatusStop.Stop)
            {
                _dispActuatorStatus.SignalStop = ResourceJapanese.Stop;
                // The stop indicator uses the error icon for both a stop and a motor voltage drop.
                // _hasStopSignal records whether either is active.
                _dispActuatorStatus.PathSignalStopIcon = "/images/ic32_sig_error.png";   // 一定の期間 停止状態アイコンのみON表示
                _hasStopSignal = true;
                return;
            }
            else if (statusStop == StatusStop.MotorVoltageDrop)
            {
                _dispActuatorStatus.SignalStop = ResourceJapanese.MotorVoltageDrop;
                _dispActuatorStatus.PathSignalStopIcon = "/images/ic32_sig_error.png";   // 一定の期間 停止状態アイコンのみON表示
                _hasStopSignal = true;
                return;
            }
            _dispActuatorStatus.SignalStop = ResourceJapanese.Off;
            _dispActuatorStatus.PathSignalStopIcon = "/images/ic32_sig_off.png";
            _hasStopSignal = false;
        }

        /// <summary>
        /// ウォッチデータの「STO/SS1t状態」更新
        /// </summary>
        private void UpdateStatusDisplay_STOSS1t()
        {
            bool? statusStoSs1 = ControlActuator.IsStateStoSs1(_idTargetFunc);

            // メソッドを使わず「停止入力状態・モニタ」の参照値が取得できない場合は非対応アクチュエータの扱い
            if (statusStoSs1 is null)
            {
                _isSupportedRequestStopFunction = false;
                return;
            }

            _isSupportedRequestStopFunction = true;
            string strStopFunctionStatus = ResourceJapanese.Off;
            string pathStopFunctionIcon = "/images/ic32_sig_off.png";

            bool? statusStoSs2 = ControlActuator.IsStateSs2(_idTargetFunc);
            // When SS2 is readable, the label includes SS2, and either input being on shows the
            // function as on.
            if (statusStoSs2 is not null)
            {
                // コントローラ内部に追加施行評価に対応した機能あり
                // 「STO / SS1t / SS2t」又は「STO / SS1t / SS2c」のどちらか
                _itemNameStopFunction = ResourceNotLanguage.ItemNameStopFunctionWithSs2;
                if (statusStoSs1 == true || statusStoSs2 == true)
                {
                    strStopFunctionStatus = ResourceJapanese.On;
                    pathStopFunctionIcon = "/images/ic32_sig_error.png";   // エラーアイコンON表示
                }
            }
            else
            {
                // コントローラは「STO / SS1t」のみ対応
                _itemNameStopFunction = ResourceNotLanguage.ItemNameStopFunctionWithoutSs2;
                if (statusStoSs1 == true)
                {
                    strStopFunctionStatus = ResourceJapanese.On;
                    pathStopFunctionIcon = "/images/ic32_sig_error.png";   // エラーアイコンON表示
                }
            }

            // ウォッチデータ表示状態設定
            _dispActuatorStatus.RequestTorqueOff = strStopFunctionStatus;
            _dispActuatorStatus.PathRequestTorqueOffIcon = pathStopFunctionIcon;
        }

        /// <summary>
        ///  ウォッチデータの「アラーム状態」更新
        /// </summary>
        private void UpdateStatusDisplay_AlarmCode()
        {
            ushort alarmCode = AlarmControlService.GetAlarmCode(_idTargetFunc);

            // アラーム状態
            // (アラームが発生していない場合)
            if (alarmCode == 0)
            {
                // 「未発生」表示
                _dispActuatorStatus.CodeAlarm = ResourceJapanese.AlarmNotOccurred;
                _dispActuatorStatus.PathCodeAlarmIcon = "/images/ic32_sig_off.png";     // エラーアイコンOFF表示
                _currentAlarmLevel = 0; // Auto Clear Alert Level:0
                return;
            }
            // (アラームが発生している場合)
            _dispActuatorStatus.CodeAlarm = alarmCode.ToString(ResourceNotLanguage.Hexa4);
            // Codes strictly between 0x40 and 0x7F are treated as warnings, at level 1. Any other
            // non-zero code is an error, at level 2. Zero means no alarm, at level 0.
            if (0x40 < alarmCode && alarmCode < 0x7F)
            {
                // 警報系アラームのときはワーニングアイコンON表示
                _dispActuatorStatus.PathCodeAlarmIcon = "/images/ic32_sig_warning.png";
                _currentAlarmLevel = 1; // Auto Clear Alert Level:1
                return;
            }

            // エラーアイコンON表示
            _dispActuatorStatus.PathCodeAlarmIcon = "/images/ic32_sig_error.png";
            _currentAlarmLevel = 2; // Auto Clear Alert Level:2
        }

        /// <summary>
        ///  ウォッチデータの「サーボ状態」更新
        /// </summary>
        private void UpdateStatusDisplay_ServoStatus()
        {
            // サーボ状態
            StatusServo statusServo = ControlActuator.GetStatusServo(_idTargetFunc);

            // (サーボがONの場合)
            if (statusServo == StatusServo.On)
            {
                // サーボアイコンON表示
                _dispActuatorStatus.StatusServoStr = ResourceJapanese.On;
                _dispActuatorStatus.PathStatusServoIcon = "/images/ic32_sig_on.png";
                _isServoOff = false;
            }
            // (自動サーボOFF状態の場合)
            else if (statusServo == StatusServo.AutoOff)
            {
                _dispActuatorStatus.StatusServoStr = ResourceJapanese.AutoServoOffState;
                _dispActuatorStatus.PathStatusServoIcon = "/images/ic32_sig_off.png";
                _isServoOff = true;
            }
            // (サーボがOFFの場合)
            else
            {
                // サーボアイコンOFFを表示
                _dispActuatorStatus.StatusServoStr = ResourceJapanese.Off;
                _dispActuatorStatus.PathStatusServoIcon = "/images/ic32_sig_off.png";
                _isServoOff = true;
            }
        }

        /// <summary>
        ///  ウォッチデータの「原点復帰」更新
        /// </summary>
        private void UpdateStatusDisplay_HomeReturn()
        {
            // 原点復帰状態が完了を返した時
            if (ControlActuator.IsCompletedHomeReturn(_idTargetFunc))
            {
                // 「完了」表示
                _dispActuatorStatus.HomeReturn = ResourceJapanese.Complete;
                _dispActuatorStatus.PathHomeReturnIcon = "/images/ic32_sig_on.png";
            }
            // 原点復帰状態が未完了を返した時
            else
            {
                // 「未完了」表示
                _dispActuatorStatus.HomeReturn = ResourceJapanese.NotComplete;
                _dispActuatorStatus.PathHomeReturnIcon = "/images/ic32_sig_off.png";
            }
        }

        /// <summary>
        /// ウォッチデータの「現在値」更新
        /// </summary>
        private void UpdateStatusDisplay_CurrentPosition()
        {
            decimal? currentPosition = ControlActuator.GetCurrentPosition(_idTargetFunc);
            if (currentPosition is not null)
            {
                // When the position can't be read, the previous value stays on screen.
                _dispActuatorStatus.CurrentPosition = ConvertNumericData.ConvertEditToDisplayValue((currentPosition.Value).ToString(), true);
            }
        }
        #endregion

        #region 操作ボタン操作

        /// <summary>
        /// 「アラームリセット」ボタンクリックイベント
        /// </summary>
        /// <param name="e">イベント引数</param>
        private async Task OnClickResetAlarmAsync(MouseEventArgs e)
        {
            // 待ち時間捻出
            await Task.Run(static () => { });

            // The in-progress flag blocks repeated presses until completion. It is reset here only
            // when the command is refused.
            if (_isResettingAlarm == false          // アラームリセット中でない場合
                && _isOffline == false              // オンラインの場合
                )
            {
                // アラームリセット中として設定
                _isResettingAlarm = true;
                // ボタンが押されたらアラームリセットをアクチュエータに指令する。
                if (!ControlActuator.ResetAlarm(_idTargetFunc))
                {
                    // 何かの影響でアラームリセット不可となってしまった。要求フラグをクリアして、押下を許可する。
                    _isResettingAlarm = false;
                    _workingPopup?.ShowPopup(ResourceJapanese.MessageFailureResetAralm);
                    _workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFailureResetAralm);
                }
            }
        }

        /// <summary>
        /// 「サーボON/OFF」ボタンクリックイベント
        /// </summary>
        /// <param name="e">イベント引数</param>
        private async Task OnClickSwitchServoAsync(MouseEventArgs e)
        {
            // 待ち時間捻出
            await Task.Run(static () => { });

            if (_isChangingServo == false           // サーボ変更中でない場合
                && _isOffline == false              // オンラインの場合
            )
            {
                // アクチュエータ操作できる場合のみ実行
                if (CurrentSession is not null)
                {
                    if (false == CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode)
                    {
                        await ShowAlert(ResourceJapanese.MessageAlarmMonitorModeMoving);    // 「運転モードの切替ができません。TPのモードスイッチ状態を確認して下さい。」を表示
                        return;
                    }
                    else if (false == CurrentSession.UserOperateInformation.IsSafetyCircuit)
                    {
                        await ShowAlert(ResourceJapanese.AlertNothingSafetyCircuit);        // 「非常停止の安全回路をリセットして下さい」を表示
                        return;
                    }
                }

                // サーボ変更中として設定
                _isChangingServo = true;
                // 操作するサーボ状態を決定
                bool servoCtrl = true;      // サーボON操作
                // The button toggles: a servo that is on is switched off, and any other state,
                // including auto-off, is switched on.
                if (ControlActuator.GetStatusServo(_idTargetFunc) == StatusServo.On)
                {
                    servoCtrl = false;      // サーボOFF操作
                }
                // ボタンが押されたらサーボON/OFFをアクチュエータに指令する。
                if (!ControlActuator.SwitchServo(_idTargetFunc, servoCtrl))
                {
                    // 何かの影響でサーボ状態変更が不可となってしまった。要求フラグをクリアして、押下を許可する。
                    _isChangingServo = false;
                    _workingPopup?.ShowPopup(ResourceJapanese.MessageFailureSwitchServo);
                    _workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFailureSwitchServo);
                }
            }
        }

        /// <summary>
        /// 「原点復帰」ボタンクリックイベント
        /// </summary>
        /// <param name="e">イベント引数</param>
        private async Task OnClickHomeReturnAsync(MouseEventArgs e)
        {
            // 待ち時間捻出
            await Task.Run(static () => { });

            if (CanActuatorControl)
            {
                // アクチュエータ操作できる場合のみ実行
                if (CurrentSession is not null)
                {
                    if (false == CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode)
                    {
                        await ShowAlert(ResourceJapanese.MessageAlarmMonitorModeClear);    // 「運転モードの切替ができません。TPのモードスイッチ状態を確認して下さい。」を表示
                        return;
                    }
                    else if (false == CurrentSession.UserOperateInformation.IsSafetyCircuit)
                    {
                        await ShowAlert(ResourceJapanese.AlertNothingSafetyCircuit);        // 「非常停止の安全回路をリセットして下さい」を表示
                        return;
                    }
                }

                // 「はい」か「いいえ」のボタンを押されたかどうかの判定変数
                Button selectedButton = Button.No;

                // ダイアログ（ポップアップ）を表示する
                ShowPopupMenu(
                    ResourceJapanese.Confirmation,
                    ResourceJapanese.ConfirmationReturnToOrigin,
                    async button => { selectedButton = button; await Task.CompletedTask; },
                    Button.Cancel, Button.Ok);

                // ユーザーの応答を待つ
                while (selectedButton == Button.No)
                {
                    await Task.Delay(100);
                }

                // 要求部への受付フラグの解除
                _popupVisible = false;

                if (selectedButton != Button.Ok)
                {
                    return;
                }


                // Confirmation is asked even when offline. Nothing is sent to the actuator in that
                // case.
                if (_isOffline == false) // オンラインの場合
                {
                    // アクチュエータの移動中として設定
                    _isActuatorMoving = true;
                    // アクチュエータに原点復帰動作を指令する。
                    bool rc = ControlActuator.ReturnHome(_idTargetFunc);
                    // 要求受付成功
                    if (rc == true)
                    {
                        // 動作中のスピナーが表示されるまで再描画する。
                        RequestRender();
                    }
                    // 要求受付失敗
                    else
                    {
                        _isActuatorMoving = false;
                        _workingPopup?.ShowPopup(ResourceJapanese.MessageFailureReturnHome);
                        _workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFailureReturnHome);
                    }
                }
            }
        }

        /// <summary>
        /// 「アクチュエータ停止」ボタンクリックイベント
        /// </summary>
        /// <param name="e">イベント引数</param>
        private async Task OnClickStopActuatorAsync(MouseEventArgs e)
        {
            if (_isOffline == false                 // オンラインの場合
                && _isOperatingStop == false        // アクチュエータ停止操作中でない場合
            )
            {
                // アクチュエータ操作できる場合のみ実行
                if (CurrentSession is not null)
                {
                    if (false == CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode)
                    {
                        return;
                    }
                    else if (false == CurrentSession.UserOperateInformation.IsSafetyCircuit)
                    {
                        return;
                    }
                }

                // The flag holds whether the stop command was accepted, so a refused stop leaves
                // stop available again.
                _isOperatingStop = ControlActuator.StopActuator(_idTargetFunc);
            }
        }

        /// <summary>
        /// 「後退インチング」ボタンクリックイベント
        /// </summary>
        private async Task OnClickBackInchingAsync()
        {
            await Task.Run(static () => { });

            // アクチュエータ操作できる場合のみ実行
            if (CanActuatorControl && !_isOffline)
            {
                // アクチュエータ操作できる場合のみ実行
                if (CurrentSession is not null)
                {
                    if (false == CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode)
                    {
                        await ShowAlert(ResourceJapanese.MessageAlarmMonitorModeMoving);    // 「運転モードの切替ができません。TPのモードスイッチ状態を確認して下さい。」を表示
                        return;
                    }
                    else if (false == CurrentSession.UserOperateInformation.IsSafetyCircuit)
                    {
                        await ShowAlert(ResourceJapanese.AlertNothingSafetyCircuit);        // 「非常停止の安全回路をリセットして下さい」を表示
                        return;
                    }

                    // 座標データを編集したら
                    // 「他の位置へ移動する前に再生SWで編集座標データを確定して下さい」を表示
                    if (InfoDataPosition.IsChangedPositionData())
                    {
                        await ShowAlert(ResourceJapanese.MessageMovePositionWithEditingData);
                        return;
                    }
                }

                _isActuatorMoving = true;
                // The inching distance and jog speed are parsed from their text fields. Text that
                // can't be parsed throws out of the handler.
                decimal distance = decimal.Parse(_distanceInching);
                // ボタンが押されたら内部で操作開始と判断する。
                bool rc = ControlActuator.OperateJogInching(_idTargetFunc, false, false, distance);
                if (rc == true)
                {
                    // 動作中のスピナーが表示されるまで再描画する。
                    RequestRender();
                }
                else
                {
                    _isActuatorMoving = false;
                    _workingPopup?.ShowPopup(ResourceJapanese.MessageFailureInching);
                    _workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFailureInching);
                }
            }
        }

        /// <summary>
        /// 「前進インチング」ボタンクリックイベント
        /// </summary>
        private async Task OnClickForwardInchingAsync()
        {
            await Task.Run(static () => { });

            // アクチュエータ操作できる場合のみ実行
            if (CanActuatorControl && !_isOffline)
            {
                // アクチュエータ操作できる場合のみ実行
                if (CurrentSession is not null)
                {
                    if (false == CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode)
                    {
                        await ShowAlert(ResourceJapanese.MessageAlarmMonitorModeMoving);    // 「運転モードの切替ができません。TPのモードスイッチ状態を確認して下さい。」を表示
                        return;
                    }
                    else if (false == CurrentSession.UserOperateInformation.IsSafetyCircuit)
                    {
                        await ShowAlert(ResourceJapanese.AlertNothingSafetyCircuit);        // 「非常停止の安全回路をリセットして下さい」を表示
                        return;
                    }

                    // 座標データを編集したら
                    // 「他の位置へ移動する前に再生SWで編集座標データを確定して下さい」を表示
                    if (InfoDataPosition.IsChangedPositionData())
                    {
                        await ShowAlert(ResourceJapanese.MessageMovePositionWithEditingData);
                        return;
                    }
                }

                _isActuatorMoving = true;
                decimal distance = decimal.Parse(_distanceInching);
                // ボタンが押されたら内部で操作開始と判断する。
                bool rc = ControlActuator.OperateJogInching(_idTargetFunc, false, true, distance);
                if (rc == true)
                {
                    // 動作中のスピナーが表示されるまで再描画する。
                    RequestRender();
                }
                else
                {
                    _isActuatorMoving = false;
                    _workingPopup?.ShowPopup(ResourceJapanese.MessageFailureInching);
                    _workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFailureInching);
                }
            }
        }

        /// <summary>
        /// マウスポインターダウン
        /// ジョグ移動開始処理
        /// </summary>
        /// <param name="isForward">前進方向かどうか</param>
        private async Task OnMouseDownJogButton(bool isForward)
        {
            Console.WriteLine("OnMouseDownJogButton");
            if (CanActuatorControl && _isOperatingStop == false)
            {
                decimal speedValue = decimal.Parse(_speedJog);
                if (_isOffline == false)
                {
                    if (CurrentSession is not null)
                    {
                        if (false == CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode)
                        {
                            await ShowAlert(ResourceJapanese.MessageAlarmMonitorModeMoving);    // 「運転モードの切替ができません。TPのモードスイッチ状態を確認して下さい。」を表示
                            return;
                        }
                        else if (false == CurrentSession.UserOperateInformation.IsSafetyCircuit)
                        {
                            await ShowAlert(ResourceJapanese.AlertNothingSafetyCircuit);        // 「非常停止の安全回路をリセットして下さい」を表示
                            return;
                        }

                        // 座標データを編集したら
                        // 「他の位置へ移動する前に再生SWで編集座標データを確定して下さい」を表示
                        if (InfoDataPosition.IsChangedPositionData())
                        {
                            await ShowAlert(ResourceJapanese.MessageMovePositionWithEditingData);
                            return;
                        }
                    }

                    _isActuatorMoving = true;
                    // ボタンが押されたら内部で操作開始と判断する。
                    bool rc = ControlActuator.OperateJogInching(_idTargetFunc, true, isForward, speedValue);
                    if (rc == true)
                    {
                        // 動作中のスピナーが表示されるまで再描画する。
                        RequestRender();
                    }
                    else
                    {
                        _isActuatorMoving = false;
                        _workingPopup?.ShowPopup(ResourceJapanese.MessageFailureJog);
                        _workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFailureJog);
                    }

                }
            }
        }

        /// <summary>
        /// マウスポインターアップ、マウスポインターアウト
        /// ジョグ移動停止処理
        /// </summary>
        /// <param name="args">引数</param>
        private void StopJogAsync(PointerEventArgs args)
        {
            Console.WriteLine("StopJogAsync");

            // The stop is skipped when the mode or the safety circuit blocks it. This mirrors the
            // checks required to start the jog.
            if (_isOffline == false             // オンラインの場合
                && _isOperatingStop == false    // アクチュエータ停止操作中でない場合
            )
            {
                // アクチュエータ操作できる場合のみ実行
                if (CurrentSession is not null)
                {
                    if (false == CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode)
                    {
                        return;
                    }
                    else if (false == CurrentSession.UserOperateInformation.IsSafetyCircuit)
                    {
                        return;
                    }
                }

                _isOperatingStop = ControlActuator.StopActuator(_idTargetFunc);
            }
        }

        /// <summary>
        /// ステップ移動「押」ボタン
        /// </summary>
        /// <param name="e">イベント引数</param>
        private async Task OnClickMoveStepAsync(MouseEventArgs e)
        {
            // アクチュエータ操作できる場合のみ実行
            if (CanActuatorControl && _isOperatingStop == false && !_isOffline)
            {
                if (CurrentSession is not null)
                {
                    if (false == CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode)
                    {
                        await ShowAlert(ResourceJapanese.MessageAlarmMonitorModeMoving);    // 「運転モードの切替ができません。TPのモードスイッチ状態を確認して下さい。」を表示
                        return;
                    }
                    else if (false == CurrentSession.UserOperateInformation.IsSafetyCircuit)
                    {
                        await ShowAlert(ResourceJapanese.AlertNothingSafetyCircuit);        // 「非常停止の安全回路をリセットして下さい」を表示
                        return;
                    }

                    // 座標データを編集したら
                    // 「他の位置へ移動する前に再生SWで編集座標データを確定して下さい」を表示
                    if (InfoDataPosition.IsChangedPositionData())
                    {
                        await ShowAlert(ResourceJapanese.MessageMovePositionWithEditingData);
                        return;
                    }
                }

                _isActuatorMoving = true;

                // 速度の変更
                ControlActuator.SetRateLimitSpeed(_idTargetFunc, int.Parse(_ratioSpeed));

                // 選択行からステップ移動指定の行を特定
                try
                {
                    _selectPositionNo = await GetSelectedPositionNumberAsync();
                }
                catch
                {
                    // When no position can be resolved, the moving state is cleared and the failure
                    // is shown.
                    ShowFailureMovePosition();
                    return;
                }
                _isContinuous = false;

                bool rc = ControlActuator.OperatePosition(_idTargetFunc, _isContinuous, _selectPositionNo);
                if (rc == true)
                {
                    // 動作中のスピナーが表示されるまで再描画する。
                    RequestRender();
                }
                else
                {
                    ShowFailureMovePosition();
                }
            }
        }
        #endregion
    }

}
