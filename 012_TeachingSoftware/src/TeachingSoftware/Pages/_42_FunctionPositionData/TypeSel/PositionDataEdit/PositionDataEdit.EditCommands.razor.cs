#region ｛using｝
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Shared.UserActivity;
#endregion

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit
{
	public partial class PositionDataEdit : ComponentBase, IDisposable
    {
		/// <summary>
		/// Only columns that are not hidden count, so the index matches what the user sees and
		/// returns -1 when the field is hidden or absent.
		/// </summary>
		private int VisibleColumnIndex(string field)
		{
			var visibleFields = _grid.ActualColumnList
				.Where(c => c.Hidden == false)
				.Select(c => c.Field)
				.ToList();

			return visibleFields.FindIndex(0, f => f == field);
		}

		private void OnCloseMenu(MouseEventArgs e)
		{
			// Only a primary-button event closes the menu, so other mouse buttons leave it open.
			if (e.Button != 0) return;
			ShowMenu = false;
		}

		private async Task OnCmCopyAsync(MouseEventArgs e)
		{
			// The menu closes before the editing check, so it shuts even when the command is then
			// skipped.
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

		private async Task OnCmUndoAsync(MouseEventArgs e)
		{
			if (!IsCanUndo) return;

			// なにかしら非同期処理してループしてないと、
			// Blazor（UIスレッド）のループで処理されてしまい
			// 更新が効かない
			await Task.Run(() => { });

			// Undo changes the stored data only, so the grid rows must be rebuilt before
			// rendering.
			InfoDataPosition.Undo();
			// 各行表示を更新する
			ReupdateDisplayData();
			OnCloseMenu(e);

			// Page navigation is allowed only when no unsaved change remains after the undo.
			await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());

			StateHasChanged();
		}

		private async Task OnCmRedoAsync(MouseEventArgs e)
		{
			if (!IsCanRedo) return;

			await Task.Run(() => { });

			InfoDataPosition.Redo();

			// 各行表示を更新する
			ReupdateDisplayData();
			OnCloseMenu(e);

			// The navigation guard is re-evaluated after the redo, since redo can bring changes
			// back or remove them.
			await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());

			StateHasChanged();
		}


		/// <summary>
		/// 全行をDataPosition再表示する
		/// </summary>
		void ReupdateDisplayData()
		{
			// 各行表示を更新する
			PositionData = CreateInitialDisplayPositionData(InfoDataPosition.DataPosition);

			// The full list must be rebuilt first, because the current page is sliced from it.
			SwitchPageDisplayPositionData();

			UpdateAllCellState();

			// 変更セル情報更新
			for (int i = 0; i < DisplayPositionData.Count; i++)
			{
				// ValueChangedCells holds pairs of the row index within the current page and the
				// field name. They are re-applied because the rebuilt rows start with no modified
				// fields.
				for (int j = 0; j < _infoNoColumnItemPosition.Keys.Count; j++)
				{
					var field = ItemPositionDisplay.FieldName(j, _infoAxisGrp.CntAxis);

					if (ValueChangedCells.Contains((i, field))) 
					{
						DisplayPositionData[i].AddModifiedField(field);
					}
				}
			}
		}

		void ShowStatusMessage(string s)
		{
			_statusBarText = s;
		}


		/// <summary>
		/// 全行表示データ
		/// </summary>
		private List<ItemPositionDisplay> PositionData { get; set; }


		/// <summary>
		/// 全行表示を初期化する
		/// </summary>
		/// <returns></returns>
		private List<ItemPositionDisplay> CreateInitialDisplayPositionData(Dictionary<int, PositionData> dataSet)
		{
			var res = new List<ItemPositionDisplay>();

			foreach (var rowNo in dataSet.Keys)
			{
				// The row wraps the stored entry for that number, so later edits reach the same
				// source data.
				var dataDsp = new ItemPositionDisplay(rowNo, InfoDataPosition.DataPosition[rowNo]);

				SetContentDataPositionDisplay(dataDsp, dataSet[rowNo]);

				res.Add(dataDsp);
			}

			// Numbers from the start to the end position that have no stored data become blank
			// rows, so every number in range gets a grid row.
			res = ConcatPositionDataWithEmpty(res, _startPositionNo, _endPositionNo);

			return res;
		}


		/// <summary>
		/// 位置情報の内容を、表示用内容に変換する
		/// </summary>
		/// <param name="setTarget"></param>
		/// <param name="data"></param>
		void SetContentDataPositionDisplay(ItemPositionDisplay setTarget, PositionData data)
		{
			setTarget.Number = data.Number;
		}

		private void OnPageChanged(int pageNum)
		{
			_currentPage = pageNum;
			SwitchPageDisplayPositionData();
			StateHasChanged();
		}

		/// <summary>
		/// 表示する位置情報配列を切り替え
		/// </summary>
		private void SwitchPageDisplayPositionData()
		{
			var pageData = new List<ItemPositionDisplay>();

			for (int i = 0; i < COUNT_MAX_POSITION_DATA; i++)
			{
				// Pages are 1-based. Page 3 covers list indexes 2*COUNT_MAX_POSITION_DATA up to
				// 3*COUNT_MAX_POSITION_DATA-1, and the last page may hold fewer rows.
				var number = (_currentPage - 1) * COUNT_MAX_POSITION_DATA + i;
				if (number < PositionData.Count)
				{
					pageData.Add(PositionData[number]);
				}
			}

			DisplayPositionData = pageData;
		}



		/// <summary>
		/// 位置リストをstart～endまで作成
		/// </summary>
		/// <param name="listData"></param>
		/// <param name="startNo"></param>
		/// <param name="endNo"></param>
		/// <returns></returns>
		private List<ItemPositionDisplay> ConcatPositionDataWithEmpty(List<ItemPositionDisplay> listData, int startNo, int endNo)
		{
			// When the range is inverted, the stored rows are returned as they are, with no blank
			// rows added.
			if (startNo > endNo) return listData;

			var outList = new List<ItemPositionDisplay>();

			for (int i = startNo; i <= endNo; i++)
			{
				// When the same number appears more than once, only its first row is kept.
				var targetData = listData.FirstOrDefault(x => x.Number == i);

				if (targetData != null)
				{
					outList.Add(targetData);
				}
				else
				{
					// Blank rows get one null value per axis of the current axis group, plus
					// default types, so they can be shown and edited like stored rows.
					var axis = new decimal?[_infoAxisGrp.CntAxis];

					for (var j = 0; j < axis.Length; j++)
					{
						axis[j] = null;
					}


					outList.Add(
						new ItemPositionDisplay(i,
							new PositionData(i, axis, null, null, null, CodeOutFunction.Invalid, null, null, null, String.Empty,
											 TypePositionRSEL.Non, TypeArmPositionData.Non, TypeWristPositionData.Non)));
				}
			}

			return outList;
		}



		#region キー押下動作

		/// <summary>
		/// PositionData画面　※キー入力を仕事終わりで登録する（グリッドのIgbKeyDownは動作中のみのため）
		/// </summary>
		/// <param name="e"></param>
		private async Task OnKeyDownAsync(KeyboardEventArgs e)
		{
			if (e.CtrlKey && e.Key == "c")
			{
				await OnKeyDown_Ctrl_c();
			}
			else if (e.CtrlKey && e.Key == "x")
			{
				await OnKeyDown_Ctrl_x();
			}
			else if (e.CtrlKey && e.Key == "v")
			{
				await OnKeyDown_Ctrl_v();
			}
			else if (e.CtrlKey && e.Key == "z")
			{
				OnKeyDown_Ctrl_z();
			}
			else if (e.CtrlKey && e.Key == "y")
			{
				OnKeyDown_Ctrl_y();
			}
			else if (e.Key == "Tab")
			{
				await OnKeyDown_Tab(e);
			}
			else if (e.Key == "Enter")
			{
				await OnKeyDown_Enter(e);
			}
			else if (e.Key == "\"")
			{
			}
			else if ("0123456789".Contains(e.Key))
			{
				// A digit typed while a cell is selected starts editing in script, passing the key
				// along so it becomes the first character.
				await JS.InvokeVoidAsync("NumberEnterEditMode", e.Key);
			}
			else if (e.Key == "Delete")
			{
				// Ctrl+Delete does nothing here.
				if (e.CtrlKey) return;
				await OnKeyDown_Delete();
			}
			else if (e.Key == "PageUp")
			{
				await OnKeyDown_PageUp(e);
			}
			else if (e.Key == "PageDown")
			{
				await OnKeyDown_PageDown(e);
			}
			else if (e.Key == "Escape")
			{
			}
			else if (_regexAZ.IsMatch(e.Key) && !e.CtrlKey && !e.AltKey && !e.MetaKey)
			{
				await JS.InvokeVoidAsync("AlphabetEnterEditMode", e.Key);
			}
			else if (e.Key.Length == 1 && !e.CtrlKey && !e.AltKey && !e.MetaKey)
			{
				// Any other single printable character without a modifier also starts editing, the
				// same way letters do.
				await JS.InvokeVoidAsync("AlphabetEnterEditMode", e.Key);
			}
		}


		/// <summary>
		/// Ctrl + C コピー
		/// </summary>
		private async Task OnKeyDown_Ctrl_c()
		{
			// 編集モードの場合はコピー処理しない
			if (IsCellEditing) return;
			await CopyDataAsync();
		}

		/// <summary>
		/// Ctrl + X 切り取り
		/// </summary>
		private async Task OnKeyDown_Ctrl_x()
		{
			if (IsCellEditing) return;
			await CutDataAsync();
		}

		/// <summary>
		/// Ctrl + V 貼り付け
		/// </summary>
		private async Task OnKeyDown_Ctrl_v()
		{
			if (IsCellEditing) return;
			await PasteDataAsync();
		}

		/// <summary>
		/// Ctrl＋Zを押したときの処理
		/// </summary>
		private void OnKeyDown_Ctrl_z()
		{
			if (IsCellEditing) return;
			if (!IsCanUndo) return;

			InfoDataPosition.Undo();
			// ロック状態更新
			InvokeAsync(async () => await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData()));

			// 各行表示を更新する
			ReupdateDisplayData();
		}

		/// <summary>
		/// ctrl + y Redo 処理
		/// </summary>
		private void OnKeyDown_Ctrl_y()
		{
			if (IsCellEditing) return;
			if (!IsCanRedo) return;


			InfoDataPosition.Redo();
			// ロック状態更新
			InvokeAsync(async () =>	await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData()));

			// 各行表示を更新する
			ReupdateDisplayData();
		}

		/// <summary>
		/// Tabキーを押したときの動作
		/// </summary>
		/// <param name="e"></param>
		private async Task OnKeyDown_Tab(KeyboardEventArgs e)
		{
			// This handler does nothing, so the editing-mode message below is never shown.
			Action<string> showStatusMessageEvent = (string s) => {return;};

			// 編集モードの時？
			if (IsCellEditing)
			{
				showStatusMessageEvent("編集モードでした");
				return;
			}

			await MoveToNextCellAsync(e.ShiftKey);
		}

		/// <summary>
		/// エンター押下したときの動作
		/// </summary>
		/// <param name="e"></param>
		private async Task OnKeyDown_Enter(KeyboardEventArgs e)
		{

			await MoveToNextCellAsync(e.ShiftKey);
		}

		/// <summary>
		/// Delete押下時の動作
		/// </summary>
		private async Task OnKeyDown_Delete()
		{
			if (IsCellEditing) return;
			await DeleteDataAsync();
		}

		/// <summary>
		/// PageUp（1ページ上）
		/// </summary>
		private async Task OnKeyDown_PageUp(KeyboardEventArgs e)
		{
			await MovePage(false);
		}

		/// <summary>
		/// PageDown（1ページ下）
		/// </summary>
		/// <param name="e"></param>
		private async Task OnKeyDown_PageDown(KeyboardEventArgs e)
		{
			await MovePage(true);
		}


		/// <summary>
		/// エンター、タブ押下時共通。次のセルを選択する
		/// </summary>
		/// <param name="isShiftKey"></param>
		private async Task MoveToNextCellAsync(bool isShiftKey)
		{
			var selected = await _grid.GetSelectedCellsAsync();
			// Moving from a range or from no selection is not supported, so the key is ignored.
			if (selected.Length != 1) return;

			var cell = selected[0];
			var colId = cell.Id.ColumnID;     // 表示列index
			var rowIdx = cell.Id.RowIndex;    // 表示行index（0基準）
			var field = cell.Column.Field;    // "Comment" or "Axis1"〜

			// 表示上の可視列だけで並びを作る
			var visibleIdx = VisibleColumnIndex(field);
			var dirColAdd = isShiftKey ? -1 : 1; // SHIFT=左／通常=右（Tabは単セルモードなので常に単セルを前提にします）

			// Inside a row the move stays within the visible columns. The wraps below handle the
			// row ends.
			int colTo = visibleIdx + dirColAdd;
			int rowTo = rowIdx;

			// ===== 末端ラップ：Comment → 次行の Axis1 =====
			if (field == "Comment" && dirColAdd == +1)
			{
				// Column 1 is the first data column, the same one Home moves to.
				colTo = 1;
				rowTo = rowIdx + 1;

				// “次行最後のデータセル”より先は行かない
				if (rowIdx >= _endPositionNo) return;
			}
			// ===== 逆ラップ：Axis1（行頭）→ 前行の Comment =====
			else if (field == "Axis1" && dirColAdd == -1)
			{
				colTo = VisibleColumnIndex("Comment");
				rowTo = rowIdx - 1;

				// 最前行（最初のデータセル）より前には行かない
				if (rowIdx == 0) return;
			}

			await _grid.ClearCellSelectionAsync();
			// Blazor側仮想処理
			await MoveActiveCellTo(rowTo, colTo);
		}

		/// <summary>
		/// PageUp, PageDown
		/// </summary>
		/// <param name="isPageDown"></param>
		/// <returns></returns>
		private async Task MovePage(bool isPageDown)
		{
			// 1ページのデータグリッド行数取得
			var rows = await JS.InvokeAsync<int>("GridDataAreaRows", Array.Empty<object>());

			int rowTo;

			if (isPageDown)
			{
				// The target row is clamped to the range from 0 to the end position, so paging
				// never leaves the grid.
				rowTo = Math.Min(ActiveRow + rows, _endPositionNo);
			}
			else
			{
				rowTo = Math.Max(ActiveRow - rows, 0);
			}

			await _grid.ClearCellSelectionAsync();
			// Blazor側仮想処理
			await MoveActiveCellTo(rowTo, ActiveCol);
			// JS側スクロール処理
			await _grid.NavigateToAsync(rowTo, ActiveCol);
		}
		#endregion


		/// <summary>
		/// PositionData画面　※キー入力を仕事終わりで登録する（grid.IgbKeyDownは動作中のみのため）
		/// </summary>
		/// <param name="e"></param>
		private async Task OnKeyUpAsync(KeyboardEventArgs e)
		{
			if (e.Code == "Home")
			{
				int row = 0;
				// CtrlキーをはさんでいないHomeボタン単押しの場合は、「行HomeのみON」の動作になる
				if (!e.CtrlKey)
				{
					var selected = await _grid.GetSelectedCellsAsync();
					if (selected.Length < 1) return;
					// Home moves to the first data column of the selected row. With Ctrl it goes
					// to row 0.
					row = selected[0].Id.RowIndex;
				}
				await _grid.ClearCellSelectionAsync();
				await MoveActiveCellTo(row, 1);  // Blazor側の仮想処理

				// JSのNavigateToでスクロール最終位置が最適化されて表示崩れが発生するのでスクロール無しにしています
			}
			else if (e.Code == "ArrowLeft" && !e.CtrlKey && !e.ShiftKey)
			{
				// 行頭から左の移動は、前行コメント欄へ移動
				var selected = await _grid.GetSelectedCellsAsync();
				if (selected.Length < 1) return;
				var colIdx = selected[0].Id.ColumnID;
				
				// 移動前最前列のセルだったら、ひとつ戻す
				if (colIdx == 0)
				{ 
					var rowIdx = selected[0].Id.RowIndex;
					if (rowIdx <= 0) return; // 先頭行だったら動作しない
					int colFrom = VisibleColumnIndex("Comment");
					int rowFrom = Math.Max(rowIdx - 1, 0);
					await _grid.ClearCellSelectionAsync();
					await MoveActiveCellTo(rowFrom, colFrom);
				}
				
			}
			else if (e.Code == "ArrowRight" && !e.CtrlKey & !e.ShiftKey)
			{
				// 一番右の移動は、次行先頭へ移動
				var selected = await _grid.GetSelectedCellsAsync();
				if (selected.Length < 1) return;
				var colIdx = selected[0].Id.ColumnID;

				// Wrapping to the next row happens only when the selected cell is already in the
				// last column.
				if (colIdx == ItemPositionDisplay.MaxColumn)
				{
					// コメント欄セル移行後の右の移動では移動しない
					var colCom = VisibleColumnIndex("Comment");
					// Moving right from the axis before Comment lands on Comment. Without this
					// check, the next key-up would wrap at once.
					if (ActiveCol == colCom && ActiveColPrev == colCom - 1) return;

					var rowIdx = selected[0].Id.RowIndex;
					// The wrap stops one row before the end position, which keeps the target row
					// in range.
					if (rowIdx >= _endPositionNo - 1) return; // 行末だったら動作しない
					int colFrom = 1;
					int rowFrom = Math.Min(rowIdx + 1, _endPositionNo - 1);
					await _grid.ClearCellSelectionAsync();
					await MoveActiveCellTo(rowFrom, colFrom);
				}
			}
		}


		#region クリップボード周辺動作
		/// <summary>
		/// コピー
		/// </summary>
		private async Task CopyDataAsync()
		{
			var cells = await _grid.GetSelectedCellsAsync();

			if (cells.Length == 1) // 1セルの場合
			{
				// 1行コピー（セルのみコピー）
				var rowId = int.Parse(cells[0].Id.RowID);  // 行DataKey UI的な行index
				var colId = cells[0].Id.ColumnID;          // 列index
				var target = PositionData.First(x => x.Number == rowId);
				var strCopy = target.ToCopyStr(colId);
				await ClipboardService.WriteTextAsync(strCopy);
			}
			else  // 1行以上の場合
			{
				// 1行コピー（行丸ごとコピー）
				int[] rows = await GetSelectedRowIndexesAsync();
				if (rows == null) return;

				// フォーマット済み文字列で作成（クリップボードコピー用）
				var dataList = rows.Select(i => PositionData.First(x => x.Number == i).ToTsv())
					.ToList();
				// Rows are joined with CRLF as tab-separated text, so they paste into
				// spreadsheets. The text is also kept for later pastes.
				_lastCopyData = string.Join("\r\n", dataList);
				await ClipboardService.WriteTextAsync(_lastCopyData);

				// false marks this as a copy. A cut passes true.
				InfoDataPosition.CopyPositionData(false, [.. rows], _infoAxisGrp.CntAxis);
			}
		}

		/// <summary>
		/// 選択行のID配列を取得
		/// </summary>
		/// <returns></returns>
		private async Task<int[]?> GetSelectedRowIndexesAsync()
		{
			var rows = await _grid.GetCurrentSelectedRowsAsync() as object[];
			if (rows == null) return null;

			// 行オブジェクト取得できてなかったら矩形選択オブジェクトから行を特定する
			if (rows.Length == 0)
			{
				IgbGridSelectionRange[] range = await _grid.GetSelectedRangesAsync();
				if (range.Length == 0) return null;
				var rowStart = range[0].RowStart;
				// RowStart is an index into the current page's rows, so it is mapped to that row's
				// position number.
				var rowIdx = DisplayPositionData[(int)rowStart].Number;
				return [rowIdx];
			}

			// Row keys arrive through JS interop as doubles, so each key is unboxed as double
			// before being converted to int.
			return rows.Select(o => (int)(double)o)
				.ToArray();
		}


		/// <summary>
		/// 切り取り
		/// </summary>
		private async Task CutDataAsync()
		{
			IgbCellType[] cells = await _grid.GetSelectedCellsAsync(); // 選択行のセルを取得 複数行選択してると複数行
			if (cells.Length == 1)
			{
				if (cells[0].Column.Field == "Comment") // コメント欄のセル
				{
					// コメント欄一時消去
					int index = int.Parse(cells[0].Id.RowID); // 行DataKeyが記録したindexが取れる（これはUI的な行index）
					// A comment cut only blanks the cell. It does not write to the clipboard or to
					// the edit history.
					PositionData.First(x => x.Number == index).Comment = "";
					_grid.NotifyUpdateItem(PositionData, index, PositionData.First(x => x.Number == index), false);
				}
				else // コメント欄以外のセル（"Axis1" ～ "Axis8" , "Vel", "Acc", "Dcl", "OutFnStr", "OutNo", "OutPara1", "OutPara2"）
				{
					// 対象フィールドデータ一時消去
					int rowId = int.Parse(cells[0].Id.RowID);   // 行ID
					int rowIdx = cells[0].Id.RowIndex;			// 行Index
					int colId = cells[0].Id.ColumnID;           // 列index
					var strCopy = PositionData.First(x => x.Number == rowId).ToCopyStr(colId);
					await ClipboardService.WriteTextAsync(strCopy);
					if (cells[0].Column.Field == "OutNo" ||
						cells[0].Column.Field == "OutPara1" ||
						cells[0].Column.Field == "OutPara2")
					{
						// Output number and parameters are cleared in place only when there is no
						// output function. Otherwise the dialog asks first, and OK cuts whole
						// rows.
						if (PositionData.First(x => x.Number == rowId).OutFn.Equals((int)CodeOutFunction.Invalid))
						{
							ExecCutAndDeleteData(cells[0].Column.Field, rowId);
							_grid.NotifyUpdateItem(PositionData, rowId, PositionData.First(x => x.Number == rowId), false);
						}
						else
						{
							await _dlgCutData.ShowAsync();
						}
					}
					else
					{
						ExecCutAndDeleteData(cells[0].Column.Field, rowId);
						// The edited line is copied into the history so undo can restore the
						// values from before the cut.
						InfoDataPosition.EditPositionLine(PositionData.First(x => x.Number == rowId).SrcPositionData.Copy());
						_grid.NotifyUpdateItem(PositionData, rowId, PositionData.First(x => x.Number == rowId), false);
					}
				}
				// The navigation guard is refreshed whichever single-cell branch ran.
				await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());
			}
			else  // 複数行選択してる場合
			{
				await CutRowsAsync();
			}

			// The page slice is rebuilt because cut rows in the full list are shown through it.
			SwitchPageDisplayPositionData();
		}

		/// <summary>
		/// 対象行データ消去
		/// </summary>
		/// <param name="field"></param>
		/// <param name="number"></param>
		private void ExecCutAndDeleteData(string field, int number)
		{
			var target = PositionData.First(x => x.Number == number);

			switch (field)
			{
				case "Axis1": target.Axis1 = string.Empty; break;
				case "Axis2": target.Axis2 = string.Empty; break;
				case "Axis3": target.Axis3 = string.Empty; break;
				case "Axis4": target.Axis4 = string.Empty; break;
				case "Axis5": target.Axis5 = string.Empty; break;
				case "Axis6": target.Axis6 = string.Empty; break;
				case "Axis7": target.Axis7 = string.Empty; break;
				case "Axis8": target.Axis8 = string.Empty; break;
				case "Vel": target.Vel = string.Empty; break;
				case "Acc": target.Acc = string.Empty; break;
				case "Dcl": target.Dcl = string.Empty; break;
				// The output function is reset with 0, not an empty string.
				case "OutFnStr": target.OutFn = 0; break;
				case "OutNo": target.OutNo = string.Empty; break;
				case "OutPara1": target.OutPara1 = string.Empty; break;
				case "OutPara2": target.OutPara2 = string.Empty; break;
			}
		}

		/// <summary>
        /// 切り取りダイアログで「ok」を押下
        /// ダイアログは複数セル選択と同時には発生しない.
        /// </summary>
        private async Task OnOkCutDataAsync()
		{
			await CutRowsAsync();
		}


		/// <summary>
		/// 行単位での切り取り処理
		/// </summary>
		/// <returns></returns>
		private async Task CutRowsAsync()
		{
			var rows = await GetSelectedRowIndexesAsync();
			if (rows == null) return;

			var listPositionNo = new List<int>();
			var dataList = new List<string>();
			foreach (var index in rows)
			{
				var target = PositionData.First(x => x.Number == index);
				listPositionNo.Add(target.Number);
				dataList.Add(target.ToTsv());  // クリップボードコピー用データ作成
				// The row is cleared in place so it keeps its number and slot, and only its
				// contents become empty.
				target.ClearData(); // PositionData内の切り取り行を、空行にする
				NotifyUpdateRow(index); // UI表示を初期化（空行）する
			}
			// The text is captured before clearing, so the clipboard gets the original values.
			StateHasChanged();
			_lastCopyData = string.Join("\r\n", dataList); // クリップボードコピー用文字列作成
			await ClipboardService.WriteTextAsync(_lastCopyData); // クリップボードにコピー
			// true records the rows as cut, which differs from the copy path.
			InfoDataPosition.CopyPositionData(true, listPositionNo, _infoAxisGrp.CntAxis);

			await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());

			// 今表示しているページのデータだけ更新
			SwitchPageDisplayPositionData();
		}
		#endregion

	}
}
