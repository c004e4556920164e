using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using SelControllerLibrary;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit
{
    public partial class PositionDataEdit
    {
        private async Task PasteDataAsync()
        {
            var (rowStart, colStart) = await GetPasteStartIndexAsync(); //開始位置を取得

            // If the clipboard read fails, the text stays empty. An empty string then falls into
            // the single-item branch and is validated as an empty cell value.
            string textClipboard = string.Empty;
            try
            {
                textClipboard = await ClipboardService.ReadTextAsync(); //クリップボードから読み取る
            }
            catch (Exception ex)
            {
                //クリップボード読み込み異常（クリップボードに異物コピーしている等）
            }

            // A count of zero means nothing was copied inside the page, and the clipboard text
            // must then be parsed.
            int countCopyData = InfoDataPosition.GetCountCopyData();
            #region 特殊処理（同一ページ内でコピー→貼り付け処理）
            // If the clipboard text equals the text last copied on this page and internal copy
            // data exists, the stored copy is pasted directly and the clipboard text is never
            // parsed. This keeps values that the text form would not carry.
            if ((countCopyData != 0) && (_lastCopyData == textClipboard))
            {
                InfoDataPosition.PastePositionData(rowStart, _infoAxisGrp.CntAxis); //対象解除データを、指定した位置へ貼り付けて上書保存

                await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());

                ReupdateDisplayData();

                //カーソル移動
                int startRowIdx = rowStart + 1;
                // Rows are selected from rowStart + 1, one past the pasted start row. This is
                // unlike the general paste path, which selects from rowStart itself.
                int endRowIdx = startRowIdx + countCopyData - 1;
                SelectRangeRows(startRowIdx, endRowIdx);

                StateHasChanged();
            }
            #endregion
            #region 特殊処理（単一項目への貼り付け処理）
            else if ((textClipboard.Contains("\t") == false) && (textClipboard.Contains("\"") == false) && (textClipboard.Contains("\n") == false))
            {
                string fieldName = ItemPositionDisplay.FieldName(colStart, _infoAxisGrp.CntAxis);
                TypeItemPositionData typeItemPositionData = ConvertTypeItemPositionDataFromColumnName(fieldName);

                if ((typeItemPositionData == TypeItemPositionData.OutFn) && (string.IsNullOrEmpty(textClipboard) == false))
                {
                    // A code column accepts the enum name, matched case-insensitively, as well as
                    // its number. A name is turned into its integer text before checking, so
                    // CheckInputValue only ever sees numeric text for names it knows.
                    foreach (CodeOutFunction code in Enum.GetValues(typeof(CodeOutFunction)))
                    {
                        if (code.ToString().ToUpper() == textClipboard.ToUpper())
                        {
                            textClipboard = ((int)code).ToString();
                            break;
                        }
                    }
                }


                bool isSucceeded = CheckInputValue(textClipboard, rowStart, typeItemPositionData);

                if (isSucceeded)
                {
                    // 表示データを更新
                    PositionData.First(x => x.Number == rowStart).SetValueByColumn(textClipboard, colStart);
                    // When the edit leaves the row empty, defaults are filled in instead of saving
                    // the line. Only a non-empty row is written back through EditPositionLine.
                    if (PositionData.First(x => x.Number == rowStart).IsEmpty)
                    {
                        InputDefaultValuesOnEmptyRow(PositionData.First(x => x.Number == rowStart));
                    }
                    else
                    {
                        // A copy is stored, so later grid edits do not change the saved line.
                        InfoDataPosition.EditPositionLine(PositionData.First(x => x.Number == rowStart).SrcPositionData.Copy());
                    }

                    await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());

                    _grid.NotifyUpdateItem(PositionData, rowStart, PositionData.First(x => x.Number == rowStart), false);
                }
                else
                {
                    //*** エラーメッセージを表示 ***
                    ShowPopupMenu("エラー",
                                  "不正なデータのため、貼り付けできません。",
                                  OnMessagePopupButtonClicked,
                                  Button.Ok);
                }
            }
            #endregion
            else if (string.IsNullOrEmpty(textClipboard) == false)
            {
                await PasteFromClipboard(textClipboard, rowStart, colStart);
            }

            // This runs after every paste path, including failed ones, so the page display stays
            // in step.
            SwitchPageDisplayPositionData();

            StateHasChanged();
        }

        /// <summary>
        /// 貼り付けデータ取得
        /// </summary>
        /// <param name="rowStart"></param>
        /// <param name="colStart"></param>
        /// <returns></returns>
        private async Task PasteFromClipboard(string textClipboard, int rowStart, int colStart)
        {
            List<PositionData> listSrcData = new List<PositionData>();

            // The returned list is empty when the size is too large or any value fails. Otherwise
            // it holds one entry per clipboard line, with code names already turned into numbers.
            var listDataClipBoard = await GetValidDataClipBoard(textClipboard, rowStart, colStart);
            #region クリップボードから取得したデータの値チェックが成功した場合
            if (0 < listDataClipBoard.Count)
            {
                for (int i = 0; i < listDataClipBoard.Count; i++)
                {
                    int rIdx = rowStart + i;
                    ItemPositionDisplay newValue = PositionData.First(x => x.Number == rIdx);

                    // When the stored line for this row is null, the row is skipped entirely. It
                    // is neither updated in the display nor added to listSrcData.
                    PositionData srcData = InfoDataPosition.GetDataPositionLine(_axisGrpNo, rIdx, _infoAxisGrp.CntAxis);
                    if (srcData != null)
                    {
                        #region 貼り付けデータ表示用オブジェクト更新処理
                        // A row counts as a position clear only when it spans all display columns
                        // and every cell is empty. A shorter empty row is pasted cell by cell
                        // instead.
                        if (listDataClipBoard[i].Length == MaxColIndexDisplay)
                        {
                            if (listDataClipBoard[i].All(w => w == ""))
                            {
                                //*** クリップボードから取得したデータが位置クリア情報にあたる場合、編集中データを初期化する ***
                                newValue.ClearData();
                                NotifyUpdateRow(rIdx);
                                listSrcData.Add(newValue.SrcPositionData.Copy());

                                continue;
                            }
                        }

                        //*** クリップボードから取得したデータが位置クリア情報でない場合、編集中データに貼り付ける ***
                        for (int j = 0; j < listDataClipBoard[i].Length; j++)
                        {
                            int colIdx = colStart + j;
                            // colIdx is the grid's column, as the column table and FieldName take
                            // it; cells past the last column are not pasted.
                            if (!_infoNoColumnItemPosition.ContainsKey(colIdx)) continue;

                            TypeItemPositionData typeItemPositionData = _infoNoColumnItemPosition[colIdx];
                            int? code = null;
                            string prevValue = string.Empty;

                            //変更が加えられているかを確認するため、貼り付け実施前の値を取得しておく
                            switch (typeItemPositionData)
                            {
                                case TypeItemPositionData.Axis:
                                    switch (colIdx)
                                    {
                                        case 1:
                                            prevValue = newValue.Axis1;
                                            break;
                                        case 2:
                                            prevValue = newValue.Axis2;
                                            break;
                                        case 3:
                                            prevValue = newValue.Axis3;
                                            break;
                                        case 4:
                                            prevValue = newValue.Axis4;
                                            break;
                                        case 5:
                                            prevValue = newValue.Axis5;
                                            break;
                                        case 6:
                                            prevValue = newValue.Axis6;
                                            break;
                                        case 7:
                                            prevValue = newValue.Axis7;
                                            break;
                                        case 8:
                                            prevValue = newValue.Axis8;
                                            break;
                                    }
                                    break;
                                case TypeItemPositionData.Vel:
                                    prevValue = newValue.Vel;
                                    break;
                                case TypeItemPositionData.Acc:
                                    prevValue = newValue.Acc;
                                    break;
                                case TypeItemPositionData.Dcl:
                                    prevValue = newValue.Dcl;
                                    break;
                                case TypeItemPositionData.OutFn:
                                    code = newValue.OutFn;
                                    break;
                                case TypeItemPositionData.OutNo:
                                    prevValue = newValue.OutNo;
                                    break;
                                case TypeItemPositionData.OutPara1:
                                    prevValue = newValue.OutPara1;
                                    break;
                                case TypeItemPositionData.OutPara2:
                                    prevValue = newValue.OutPara2;
                                    break;
                                case TypeItemPositionData.Comment:
                                    prevValue = newValue.Comment;
                                    break;
                            }

                            SetValueToDisplayData(listDataClipBoard[i][j], rIdx, typeItemPositionData, colIdx);

                            bool isChange = false;
                            switch (typeItemPositionData)
                            {
                                case TypeItemPositionData.Axis:
                                    switch (colIdx)
                                    {
                                        case 1:
                                            if (prevValue != newValue.Axis1) { isChange = true; }
                                            break;
                                        case 2:
                                            if (prevValue != newValue.Axis2) { isChange = true; }
                                            break;
                                        case 3:
                                            if (prevValue != newValue.Axis3) { isChange = true; }
                                            break;
                                        case 4:
                                            if (prevValue != newValue.Axis4) { isChange = true; }
                                            break;
                                        case 5:
                                            if (prevValue != newValue.Axis5) { isChange = true; }
                                            break;
                                        case 6:
                                            if (prevValue != newValue.Axis6) { isChange = true; }
                                            break;
                                        case 7:
                                            if (prevValue != newValue.Axis7) { isChange = true; }
                                            break;
                                        case 8:
                                            if (prevValue != newValue.Axis8) { isChange = true; }
                                            break;
                                    }
                                    break;
                                case TypeItemPositionData.Vel:
                                    if (prevValue != newValue.Vel) { isChange = true; }
                                    break;
                                case TypeItemPositionData.Acc:
                                    if (prevValue != newValue.Acc) { isChange = true; }
                                    break;
                                case TypeItemPositionData.Dcl:
                                    if (prevValue != newValue.Dcl) { isChange = true; }
                                    break;
                                case TypeItemPositionData.OutFn:
                                    if (code != newValue.OutFn) { isChange = true; }
                                    break;
                                case TypeItemPositionData.OutNo:
                                    if (prevValue != newValue.OutNo) { isChange = true; }
                                    break;
                                case TypeItemPositionData.OutPara1:
                                    if (prevValue != newValue.OutPara1) { isChange = true; }
                                    break;
                                case TypeItemPositionData.OutPara2:
                                    if (prevValue != newValue.OutPara2) { isChange = true; }
                                    break;
                                case TypeItemPositionData.Comment:
                                    if (prevValue != newValue.Comment) { isChange = true; }
                                    break;
                            }
                            // Only fields whose displayed text actually changed are marked as
                            // modified. Pasting an identical value leaves the cell unmarked.
                            if (isChange)
                            {
                                newValue.AddModifiedField(ItemPositionDisplay.FieldName(colIdx, _infoAxisGrp.CntAxis));
                            }
                        }
                        #endregion

                        listSrcData.Add(newValue.SrcPositionData.Copy());
                    }
                }

                // listSrcData follows clipboard row order, so it lines up with the rows starting
                // at rowStart.
                InfoDataPosition.PastePositionData(rowStart, _infoAxisGrp.CntAxis, listSrcData); //編集中データを、指定した位置へ貼り付けて上書保存

                await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());
                #region カーソル位置移動
                // A range is only selected for multi-row pastes. A single-row paste leaves the
                // current cell selection in place.
                if (2 <= listDataClipBoard.Count)
                {
                    int startRowIdx = rowStart;
                    int endRowIdx = rowStart + listDataClipBoard.Count - 1;
                    SelectRangeRows(startRowIdx, endRowIdx);
                }
                #endregion
            }
            #endregion
            else
            {
                //*** エラーメッセージを表示 ***
                ShowPopupMenu("エラー",
                              "不正なデータが含まれているため、貼り付けできません。",
                              OnMessagePopupButtonClicked,
                              Button.Ok);
            }
        }

        /// <summary>
        /// クリップボードから取得したデータの値チェック
        /// </summary>
        /// <param name="textClipboard"></param>
        /// <param name="rowStart"></param>
        /// <param name="colStart"></param>
        /// <returns></returns>
        private async Task<List<string[]>> GetValidDataClipBoard(string textClipboard, int rowStart, int colStart)
        {
            List<string[]> listDataClipBoard = new List<string[]>(); //値チェック（OK）したデータ

            //*** クリップボードから読み込んだデータを配列データに抽出 ***
            string[] lines = textClipboard.ReplaceLineEndings().Split(Environment.NewLine); //改行コードをEnvironment.NewLineに統一したうえで改行毎に分割
            // Trailing empty lines are dropped, such as the final newline that spreadsheets add
            // when copying. Empty lines in the middle are kept as rows.
            lines = lines.Reverse().SkipWhile(s => s == "").Reverse().ToArray(); //データ末尾の空行を削除
            string[][] aryData = lines.Select(line => line.Split('\t')).ToArray();

            //*** データ貼り付け範囲をチェック ***
            int endRowIdx = _endPositionNo - 1; //DBにコブラ位置データが存在する最終行インデックス
            // The column count is the widest row, so ragged rows are judged by their longest line.
            int colNum = aryData.Length == 0 ? 0 : aryData.Max(ary => ary.Length); //クリップボードから読み込んだデータの列数
            // Example: with MaxColIndexDisplay 14 and colStart 3, at most 14 - 3 + 1 = 12 columns
            // fit.
            bool isOverCol = colNum > MaxColIndexDisplay - colStart + 1; //クリップボードから読み込んだデータの列数が、貼り付け可能な列数を超えているか
            // Example: with _endPositionNo 100 and rowStart 95, endRowIdx is 99, so at most 99 -
            // 95 + 1 = 5 rows fit.
            bool isOverRow = aryData.Length > endRowIdx - rowStart + 1; //クリップボードから読み込んだデータの行数が、貼り付け可能な行数を超えているか

            if (isOverCol || isOverRow) //貼り付け可能なサイズを超えている場合
            {
                //*** 確認ダイアログを表示 ***
                await _dlgPasteData.ShowAsync();

                // When the data is too large, a dialog is shown and an empty list is returned, so
                // the caller pastes nothing. The caller does not show its own error message in
                // this case.
                return listDataClipBoard;
            }

            bool isSucceeded = true;
            for (int i = 0; i < aryData.Length; i++) //各要素が不正な値かを判定し、不正な値がある場合には処理を終了
            {
                string[] aryRow = aryData[i];
                int rIdx = rowStart + i;

                #region 位置クリア情報の行データか判定
                if (aryRow.Length == MaxColIndexDisplay)
                {
                    if (aryRow.All(w => w == ""))
                    {
                        listDataClipBoard.Add(aryRow); //位置クリア情報の行データの場合、値チェック（OK）でもデータ追加する
                        continue;
                    }
                }
                #endregion

                for (int j = 0; j < aryRow.Length; j++)
                {
                    int colIdx = colStart + j;

                    #region 項目先頭列から最終列までループ（指定した列番号から貼り付けが可能な列数分ループ処理）
                    //判定対象の列番号がグリッドの表示列数を超えた場合、チェック対象外
                    if (_grid.ContentColumnList.Count <= colIdx) continue;

                    string fieldName = ItemPositionDisplay.FieldName(colIdx, _infoAxisGrp.CntAxis);
                    TypeItemPositionData typeItemPositionData = ConvertTypeItemPositionDataFromColumnName(fieldName);

                    string textValue = aryRow[j];
                    if (typeItemPositionData == TypeItemPositionData.OutFn)
                    {
                        // An empty code cell becomes OFF, so it passes the check and is stored as
                        // OFF.
                        if (string.IsNullOrEmpty(textValue))
                        {
                            textValue = ((int)CodeOutFunction.Off).ToString();
                        }
                        else
                        {
                            foreach (string code in Enum.GetNames(typeof(CodeOutFunction)))
                            {
                                if (code.ToUpper() == textValue.ToUpper())
                                {
                                    textValue = ((int)Enum.Parse(typeof(CodeOutFunction), code)).ToString();
                                    break;
                                }
                            }
                        }
                        // The converted code text is written back into the row, so the later paste
                        // uses the numeric form.
                        aryRow[j] = textValue;
                    }

                    // Each cell is checked against its row index, so row-dependent rules apply to
                    // the target row rather than to the clipboard position.
                    isSucceeded = CheckInputValue(textValue, rIdx, typeItemPositionData);
                    #endregion

                    //*** クリップボードから取得したデータの値チェックに失敗した場合には処理を終了 ***
                    if (!isSucceeded) break;
                }

                if (isSucceeded == false) break; //クリップボードから取得したデータの値チェックに失敗した場合には処理を終了

                listDataClipBoard.Add(aryRow); //値チェック（OK）のためデータ追加
            }

            //*** クリップボードから取得したデータの値チェックに失敗した場合には処理を終了 ***
            if (isSucceeded == false) listDataClipBoard.Clear();

            return listDataClipBoard;
        }

        /// <summary>
        /// 貼り付けデータ開始位置取得
        /// </summary>
        /// <returns></returns>
        private async Task<(int rowStart, int colStart)> GetPasteStartIndexAsync()
        {
            var cells = await _grid.GetSelectedCellsAsync();

            int rowStart;
            int colStart;
            // A single selected cell gives a cell-level paste start. Any other selection pastes
            // whole rows from column 1 of the first selected row.
            if (cells.Length == 1) //1項目のみ選択時には位置貼り付け、複数行選択時には行貼り付け
            {
                //貼り付け位置の取得（グリッドで選択した開始位置）
                rowStart = int.Parse(cells[0].Id.RowID);
                // Column 0 is raised to 1, so a paste never starts at column 0.
                colStart = Math.Max(cells[0].Id.ColumnID, 1);
                return (rowStart, colStart);
            }
            else
            {
                //仮オフライン時のしOPコブラ位置テーブルでは、1項目以外を選択時は行貼り付け実施

                //行選択ごとに先頭項目から貼り付け
                var selectedRows = await GetSelectedRowIndexesAsync();

                // When no rows are selected, pasting starts at row 0, column 1.
                if (selectedRows == null)
                {
                    rowStart = 0;
                    colStart = 1;
                    return (rowStart, colStart);
                }

                return (selectedRows[0], 1);
            }

        }

        /// <summary>
        /// 表示グリッドに通知
        /// </summary>
        /// <param name="rowIndex"></param>
        private void NotifyUpdateRow(int rowIndex)
        {
            var newPositionData = PositionData.First(x => x.Number == rowIndex);
            _grid.NotifyUpdateItem(PositionData, rowIndex, newPositionData, false);
        }

        /// <summary>
        /// 選択セルのデータを削除（1項目選択時は位置クリア、複数項目選択時は行クリア）
        /// </summary>
        private async Task DeleteDataAsync()
        {
            var cells = await _grid.GetSelectedCellsAsync();

            if (cells.Length == 1) //1項目のみ選択時には位置クリア、複数項目選択時には行クリア
            {
                //グリッドで選択した行番号情報を取得
                int rowIdx = int.Parse(cells[0].Id.RowID);

                // The output number and parameter cells depend on the code. While the code is OFF
                // they can be cleared alone; otherwise the whole row is offered for clearing
                // through a dialog.
                if (cells[0].Column.Field == "OutNo" || cells[0].Column.Field == "OutPara1" || cells[0].Column.Field == "OutPara2")
                {
                    if (PositionData.First(x => x.Number == rowIdx).OutFn == (int)CodeOutFunction.Off)
                    {
                        ExecCutAndDeleteData(cells[0].Column.Field, rowIdx);

                        InfoDataPosition.EditPositionLine(PositionData.First(x => x.Number == rowIdx).SrcPositionData.Copy());

                        _grid.NotifyUpdateItem(PositionData, rowIdx, PositionData.First(x => x.Number == rowIdx), false);
                    }
                    else
                    {
                        // The cell selection is turned into a row selection, so the dialog's OK
                        // clears this row through ClearRowsAsync.
                        SelectRows(new object[] { rowIdx });
                        await _grid.ClearCellSelectionAsync();

                        bool isCheckCopyData = PositionData.First(x => x.Number == rowIdx).IsEmpty;
                        // An empty row needs no confirmation, so the dialog is skipped.
                        if (isCheckCopyData)
                        {
                            return;
                        }
                        await _dlgDeleteData.ShowAsync();
                    }
                }
                else
                {
                    ExecCutAndDeleteData(cells[0].Column.Field, rowIdx);

                    InfoDataPosition.EditPositionLine(PositionData.First(x => x.Number == rowIdx).SrcPositionData.Copy());

                    _grid.NotifyUpdateItem(PositionData, rowIdx, PositionData.First(x => x.Number == rowIdx), false);
                }

                await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());
            }
            else
            {
                await ClearRowsAsync();
            }

            SwitchPageDisplayPositionData();

        }

        private async Task OnOkDeleteDataAsync()
        {
            await ClearRowsAsync();
        }

        private async Task ClearRowsAsync()
        {
            //グリッドで選択した行番号情報を取得
            var selectedRows = await GetSelectedRowIndexesAsync();

            // A null selection clears nothing.
            if (selectedRows is null) return;

            var listTgtRowIdx = new List<int>();

            foreach (var rowIndex in selectedRows)
            {
                var data = PositionData.First(x => x.Number == rowIndex);
                listTgtRowIdx.Add(data.Number);
                // The display rows are cleared first, then the stored lines are cleared in one
                // call using the collected row numbers.
                data.ClearData(); // 行データ全クリア
                NotifyUpdateRow(rowIndex);
            }
            StateHasChanged();

            InfoDataPosition.ClearDataPosition(listTgtRowIdx, _infoAxisGrp.CntAxis);
            await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());

            // Rows are deselected after clearing so that a second delete does not act on them
            // again.
            await _grid.DeselectAllRowsAsync(); // 選択解除

            SwitchPageDisplayPositionData();
        }
        private void UpdateStatusDisplay()
        {
            // The update is marshalled onto the component's dispatcher, because StateHasChanged
            // and field updates must run there. The call is not awaited.
            InvokeAsync(async () =>
            {
                var tgtNumPositionNo = await GetSelectedPositionNumberAsync();
                // All three enable flags start true, and each target axis can only clear them.
                _isEnabledMultiOperate = true;
                _isEnabledMultiOperateCompletedHM = true;
                _isEnabledMultiOperateCompletedHMSelectPosition = true;
                var listTargetAxisNo = new List<int>();
                GenerateTargetAxisNoOperate(listTargetAxisNo);

                for (int i = 0; i < _infoAxisStatus.Length; i++)
                {
                    // Status keys are 1-based axis numbers, while _infoAxisStatus is 0-based.
                    if (ControlActuator.StatusInfoAxis.Keys.Contains(i + 1))
                    {
                        _infoAxisStatus[i] = ControlActuator.StatusInfoAxis[i + 1];
                        // During jog, a slave axis shows its master's status when that master is a
                        // jog target. The slave's own user error number is kept.
                        if ((_infoAxisGrp.infoAxes[i].TypeSynchro == TypeSynchro.Slave) &&
                            (_isMovingAxisJog))
                        {
                            for (int j = 0; j < _infoAxisStatus.Length; j++)
                            {
                                if (_infoAxisGrp.infoAxes[i].NoCombinationSynchro == _infoAxisGrp.infoAxes[j].NoCombinationSynchro &&
                                    _infoAxisGrp.infoAxes[j].TypeSynchro == TypeSynchro.Master &&
                                     _TargetAxisJog.Contains(j + 1))
                                {
                                    var error = _infoAxisStatus[i].NumberUserErrorAxis;
                                    _infoAxisStatus[i] = ControlActuator.StatusInfoAxis[j + 1];
                                    _infoAxisStatus[i].NumberUserErrorAxis = error;
                                }
                            }
                        }
                        if (listTargetAxisNo.Contains(i + 1))
                        {
                            // An axis with its servo off disables multi-axis operation and the
                            // position-select variant.
                            if (!_infoAxisStatus[i].IsServoOn)
                            {
                                switch (i)
                                {
                                    case 0: { _isTargetAxis1 = false; break; }
                                    case 1: { _isTargetAxis2 = false; break; }
                                    case 2: { _isTargetAxis3 = false; break; }
                                    case 3: { _isTargetAxis4 = false; break; }
                                    case 4: { _isTargetAxis5 = false; break; }
                                    case 5: { _isTargetAxis6 = false; break; }
                                    case 6: { _isTargetAxis7 = false; break; }
                                    case 7: { _isTargetAxis8 = false; break; }
                                }
                                _isEnabledMultiOperate = false;
                                _isEnabledMultiOperateCompletedHMSelectPosition = false;
                            }

                            // An axis that has not completed homing disables both homing-dependent
                            // operations.
                            if (_infoAxisStatus[i].StatusHomeReturn != StatusHomeReturn.Completed)
                            {
                                _isEnabledMultiOperateCompletedHM = false;
                                _isEnabledMultiOperateCompletedHMSelectPosition = false;
                            }

                            // A position number of 0 or less means no usable position is selected.
                            if (tgtNumPositionNo <= 0)
                            {
                                _isEnabledMultiOperateCompletedHMSelectPosition = false;
                            }
                        }
                        //稼働状態表現
                        _isMovingAxis[i] = _infoAxisStatus[i].IsUsingServoAxis;

                        //現在位置欄背景色によるホーム復帰状態表現
                        if (_infoAxisStatus[i].StatusHomeReturn == StatusHomeReturn.Completed)
                        {
                            _styleCurrentPosition[i] = STYLE_NAME_CURRENT_POSITION_NORMAL;
                        }
                        else
                        {
                            _styleCurrentPosition[i] = STYLE_NAME_CURRENT_POSITION_NOT_HOME_RETURN;
                        }
                    }
                }
                // Without any target axis, every multi-axis operation is disabled, whatever the
                // per-axis loop set.
                if (listTargetAxisNo.Count == 0)
                {
                    _isEnabledMultiOperate = false;
                    _isEnabledMultiOperateCompletedHM = false;
                    _isEnabledMultiOperateCompletedHMSelectPosition = false;
                }

                StateHasChanged();
            });

        }

        #region サーボON/OFFスイッチ
        private async Task OnClickSwitchServoAxis1Async(MouseEventArgs e)
        {
            // This await has no work of its own and only makes the handler asynchronous before the
            // synchronous switch runs.
            await Task.Run(() => { return; });
            SwitchServo(1);
        }
        private async Task OnClickSwitchServoAxis2Async(MouseEventArgs e)
        {
            await Task.Run(() => { return; });
            SwitchServo(2);
        }
        private async Task OnClickSwitchServoAxis3Async(MouseEventArgs e)
        {
            await Task.Run(() => { return; });
            SwitchServo(3);
        }
        private async Task OnClickSwitchServoAxis4Async(MouseEventArgs e)
        {
            await Task.Run(() => { return; });
            SwitchServo(4);
        }
        private async Task OnClickSwitchServoAxis5Async(MouseEventArgs e)
        {
            await Task.Run(() => { return; });
            SwitchServo(5);
        }
        private async Task OnClickSwitchServoAxis6Async(MouseEventArgs e)
        {
            await Task.Run(() => { return; });
            SwitchServo(6);
        }
        private async Task OnClickSwitchServoAxis7Async(MouseEventArgs e)
        {
            await Task.Run(() => { return; });
            SwitchServo(7);
        }
        private async Task OnClickSwitchServoAxis8Async(MouseEventArgs e)
        {
            await Task.Run(() => { return; });
            SwitchServo(8);
        }
        private void SwitchServo(int tgtAxisNo)
        {
            //仮Offline時は処理しない
            if (_isOffline == false)
            {
                //SynchroTypeSlave軸のServoOn/OffはNG.
                if (_infoAxisGrp.infoAxes[tgtAxisNo - 1].TypeSynchro == TypeSynchro.Slave)
                {
                    _workingPopup?.ShowPopup(Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
                    _workingPopup?.SetStatus(false, false, Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
                    return;
                }

                if (ControlActuator.StatusInfoAxis.Keys.Contains(tgtAxisNo))
                {
                    bool isDestServoOn = true;
                    // The button toggles: the requested state is the opposite of the last known
                    // servo state.
                    if (_infoAxisStatus[tgtAxisNo - 1].IsServoOn)
                    {
                        isDestServoOn = false;
                    }
                    var tgtAxisNumbers = new List<int>();
                    tgtAxisNumbers.Add(tgtAxisNo);
                    // A false return from the controller is reported in a popup; no retry is made.
                    if (ControlActuator.SwitchServo(tgtAxisNumbers, isDestServoOn) == false)
                    {
                        _workingPopup?.ShowPopup(MSG_FAILURE_SWITCHSERVO);
                        _workingPopup?.SetStatus(false, false, MSG_FAILURE_SWITCHSERVO);
                    }
                }
                else
                {
                    _workingPopup?.ShowPopup(MSG_INVALID_AXIS_OPERATION);
                    _workingPopup?.SetStatus(false, false, MSG_INVALID_AXIS_OPERATION);
                }
            }
        }
        #endregion

        #region ホーム復帰スイッチ
        private async Task OnClickHomeReturnAxis1Async(MouseEventArgs e)
        {
            await Task.Run(() => { return; });
            await ReturnHome(1);
        }
        private async Task OnClickHomeReturnAxis2Async(MouseEventArgs e)
        {
            await Task.Run(() => { return; });
            await ReturnHome(2);
        }
        private async Task OnClickHomeReturnAxis3Async(MouseEventArgs e)
        {
            await Task.Run(() => { return; });
            await ReturnHome(3);
        }
        private async Task OnClickHomeReturnAxis4Async(MouseEventArgs e)
        {
            await Task.Run(() => { return; });
            await ReturnHome(4);
        }
        #endregion
    }
}
