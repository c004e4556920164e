using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Options;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using System.Reactive.Linq;
using System.Linq;
using System.Threading.Tasks;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Properties;
using TeachingSoftware.Services;
using TeachingSoftware.Services._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Shared.Layout;
using SelControllerLibrary;
using System;
using System.Collections.Generic;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit
{
	public partial class PositionDataEdit : MonitorPageBase, IDisposable
	{
		private void InitializeComment1LineStatus()
		{
			// Only comment-only rows get every cell set to the layout state; the Comment column
			// and the non-cell properties in the skip list are left alone.
			foreach (ItemPositionDisplay pd in PositionData.Where(it => it.IsComment1Line))
			{
				foreach (var p in pd.GetType().GetProperties())
				{
					var propName = p.Name;
					if (propName == nameof(pd.Comment)) continue;

					string[] skipList = new string[]
					{
						nameof(pd.Number),
						nameof(pd.IsActive),
						nameof(pd.IsEmpty),
						nameof(pd.UseUnitNewton),
						nameof(pd.UnitString),
						nameof(pd.MaxColumn),
						nameof(pd.ModifiedFieldsString),
					};
					if (skipList.Contains(propName)) continue;

					SetCellSettings(pd.Number, propName, true);
				}
			}

			UpdateCellSettingsJson();
			RequestRender();
		}
		/// <summary>
		/// Sets the layout state of each cell in one row from its data: all cells for a
		/// comment-only row, otherwise only TimeWait, and only when both its destination number and
		/// wait time are unset or at their defaults.
		/// </summary>
		private void UpdateComment1LineStatus(ItemPositionDisplay dataTarget)
		{
			foreach (var p in dataTarget.GetType().GetProperties())
			{
				var propName = p.Name;
				if (propName == nameof(dataTarget.Comment)) continue;

				string[] skipList = new string[]
				{
						nameof(dataTarget.Number),
						nameof(dataTarget.IsActive),
						nameof(dataTarget.IsEmpty),
						nameof(dataTarget.UseUnitNewton),
						nameof(dataTarget.UnitString),
						nameof(dataTarget.MaxColumn),
						nameof(dataTarget.ModifiedFieldsString),
				};
				if (skipList.Contains(propName)) continue;

				bool layoutTarget = false;

				if (dataTarget.IsComment1Line)
				{
					layoutTarget = true;
				}
				else if (propName == nameof(dataTarget.TimeWait))
				{
					if ((dataTarget.NumberDestination is null || dataTarget.NumberDestination == InfoDataPosition.GetNumberDestinationDefault()) &&
						(dataTarget.TimeWait is null || dataTarget.TimeWait == InfoDataPosition.GetTimeWaitDefault()))
					{
						layoutTarget = true;
					}
				}

				SetCellSettings(dataTarget.Number, propName, layoutTarget);
			}
		}

		private async Task OnCmImportPositionAsync(MouseEventArgs e)
		{
			if (_isOffline) return;

			// Awaits a task that does nothing before the import; the Japanese comment notes
			// rendering can occur while a task is being created.
			await Task.Run(() => { });    // タスクを一つ作ってる間だけ、レンダリングしてしまうことがあるため

			await ImportCurrentPositionAsync();
			OnCloseMenu(e);
		}
		private async Task ImportCurrentPositionAsync()
		{
			if (_grid is null) return;

			decimal? p = ControlActuator.GetCurrentPosition(_idTargetFunc);
			if (p is null) return;
			decimal currentPosition = p.Value;

			object[] rowIndexes = await _grid.GetCurrentSelectedRowsAsync();
			if (rowIndexes.Length == 0)
			{
				// With nothing selected, the active row stands in; indexes arrive as doubles from
				// the grid, hence the double cast below.
				rowIndexes = new object[] { (double)ActiveRow };
			}
			// Selected indexes at or past the end of PositionData are dropped so the indexing
			// below cannot go out of range.
			int[] rows = rowIndexes.Select(r => (int)(double)r)
								.Where(r => r < PositionData.Count)
								.ToArray();
			foreach (int index in rows)
			{
				// Stays empty when the row has no position line or no Position item, so validation
				// then compares against an empty old value.
				string oldPosStr = string.Empty;
				var dataPositionLine = InfoDataPosition.GetDataPositionLine(index);
                if (dataPositionLine != null)
                {
                    var deta = dataPositionLine.ListItemData.Where(x =>
                        x.Attribute.TypeItem == TypeItemPositionData.Position).FirstOrDefault();
                    if (deta != null)
                    {
                        oldPosStr = deta.Value;
                    }
                }
                bool updateCell = ValidateCellValue(index, nameof(ItemPositionDisplay.Position), oldPosStr, currentPosition);
				if (updateCell)
				{
					var item = PositionData[index];
					item.Position = currentPosition;
					item.AddModifiedField(nameof(item.Position));

					// An empty row gets its default values filled in; otherwise only the Position
					// item of the existing line is edited.
					if (item.IsEmpty)
					{
						InputDefaultValuesOnEmptyRow(item);
					}
					else
					{
						InfoDataPosition.EditPositionItem(index, TypeItemPositionData.Position, currentPosition.ToString());
					}

					NotifyUpdateRow(index);
					UpdatePushingEditableStateRow(index);
				}
			}
		}

		bool IsSplitOk { get; set; } = false;

		private async Task<bool> CanDoSplit()
		{
			if (_grid is null) return false;

			object[] rowIndexes = await _grid.GetCurrentSelectedRowsAsync();
			if (rowIndexes is null)
				return false;
			// Splitting needs at least three rows: two end points and one or more rows between
			// them to fill.
			if (rowIndexes.Length < 3)   // 3行以上選択しなければならない
				return false;

			int fromIndex = (int)(double)rowIndexes[0];
			int toIndex = (int)(double)rowIndexes.Last<object>();
			// Both end points must hold data, since the in-between values are derived from them.
			if (PositionData[fromIndex].IsEmpty) return false;
			if (PositionData[toIndex].IsEmpty) return false;

			return true;
		}

		private void OnSubMenuOver(MouseEventArgs e)
		{
			if (!IsSplitOk) return;

			// The submenu opens to the right of the menu, its top 26px above the menu's bottom
			// edge.
			_subMenuX = _menuX + _menuWidth;
			_subMenuY = (_menuY + _menuHeight) - 26;

			SubMenuX = $"{_subMenuX}px";
			SubMenuY = $"{_subMenuY}px";
			ShowSubMenu = true;

			// 下に収まる分には調整しない

			int subMenuBottom = ClientBottom - _subMenuHeight;
			// Clamped so the submenu bottom never goes past the client area's bottom edge.
			SubMenuY = $"{Math.Min(_subMenuY, subMenuBottom)}px";

			// 右に収まる分には調整しない

			int subMenuRight = ClientRight - _menuWidth;
			// When the submenu would pass the right edge, it flips to the left of the menu.
			if (subMenuRight < _subMenuX)
				SubMenuX = $"{_menuX - _menuWidth}px";

		}

		private async Task OnSplit(MouseEventArgs e)
		{
			int[] rowIndexes = await GetSelectedRowIndexesAsync();
			// Two or fewer rows leave nothing between the end points, so nothing is done.
			if (rowIndexes is null || rowIndexes.Length <= 2)
				return;

			int fromIndex = rowIndexes[0];
			int toIndex = rowIndexes[rowIndexes.Length - 1];

			// Rounding off is the default; round-up wins over round-down if both flags were
			// somehow set.
			TypeRounding typeRounding = TypeRounding.RoundingOff;   // 四捨五入
			if (CeilingChecked)
			{
				typeRounding = TypeRounding.RoundUp;    // 切上げ
			}
			else if (FloorChecked)
			{
				typeRounding = TypeRounding.RoundDown;  // 切下げ
			}

			// 総合の間の位置へのデータ分割処理
			InfoDataPosition.DivideEqualTwoBetween(fromIndex, toIndex, typeRounding, SpeedChecked);

			// 画面表示への反映
			for (int rowIndex = (fromIndex + 1); rowIndex < toIndex; rowIndex++)
			{
				var fillTargetPos = InfoDataPosition.DataPosition.ListData[rowIndex].ListItemData.Find(
							x => x.Attribute.TypeItem == TypeItemPositionData.Position);

				if (fillTargetPos != null)
				{
					// Display values are read back as strings from the data model after the split,
					// so the grid shows exactly what the model stored, including its rounding.
					PositionData[rowIndex].Position = decimal.Parse(fillTargetPos.Value);
					SetIsCellValueChangedState(rowIndex, ItemPositionDisplay.FieldName(1),
										InfoDataPosition.CheckIsChangeData(rowIndex, TypeItemPositionData.Position));
					PositionData[rowIndex].AddModifiedField(ItemPositionDisplay.FieldName(1));
				}

				// Speed is copied back only when it was also divided; otherwise the row keeps its
				// own speed.
				if (SpeedChecked) // 「速度」チェック時のみ速度にも分割データをいれる
				{
					var fillTargetSpeed = InfoDataPosition.DataPosition.ListData[rowIndex].ListItemData.Find(
								x => x.Attribute.TypeItem == TypeItemPositionData.Speed);

					if (fillTargetSpeed != null)
					{
						PositionData[rowIndex].Speed = decimal.Parse(fillTargetSpeed.Value);
						SetIsCellValueChangedState(rowIndex, ItemPositionDisplay.FieldName(2),
										InfoDataPosition.CheckIsChangeData(rowIndex, TypeItemPositionData.Speed));
						PositionData[rowIndex].AddModifiedField(ItemPositionDisplay.FieldName(2));
					}
				}

				NotifyUpdateRow(rowIndex);
				UpdatePushingEditableStateRow(rowIndex);
				// Called once per refreshed row; for a split over rows 0 to 4 it runs three times.
				UpdateCellSettingsJson();
			}

			OnCloseMenu(e);
		}

		// 小数点以下四捨五入ラジオボタン表示
		private void OnRound(MouseEventArgs e)
		{
			if (RoundChecked) return;

			RoundChecked = true;
			FloorChecked = false;
			CeilingChecked = false;
		}

		// 小数点以下切下ラジオボタン表示
		private void OnFloor(MouseEventArgs e)
		{
			if (FloorChecked) return;

			RoundChecked = false;
			FloorChecked = true;
			CeilingChecked = false;
		}

		// 小数点以下切上ラジオボタン表示
		private void OnCeiling(MouseEventArgs e)
		{
			if (CeilingChecked) return;

			RoundChecked = false;
			FloorChecked = false;
			CeilingChecked = true;
		}

		// 速度に分割データをいれるチェックボックス表示
		private void OnSpeed(MouseEventArgs e)
		{
			SpeedChecked = !SpeedChecked;
		}

		private void ShowStatusMessage(string s)
		{
			_statusBarText = s;
		}

		private List<ItemPositionDisplay> PositionData { get; set; }

		private List<ItemPositionDisplay> CreateInitialDisplayPositionData(DataPositionSet dataSet)
		{
			List<ItemPositionDisplay> l = new List<ItemPositionDisplay>();
			foreach (DataPositionLine dataLine in dataSet.ListData)
			{
				// Every row is built from the item list of line 0, so ListData must hold at least
				// one line.
				ItemPositionDisplay setTarget = new ItemPositionDisplay(UseUnitNewton,
					InfoDataPosition.DataPosition.ListData[0].ListItemData, InfoDataPosition);
				SetContentDataPositionDisplay(setTarget, dataLine);

				UpdateComment1LineStatus(setTarget);

				l.Add(setTarget);
			}

			// The cell-settings update is queued on the renderer rather than run here, so it
			// happens after the list is returned.
			InvokeAsync(
				() =>
				{
					UpdateCellSettingsJson();
				}
			);

			return l;
		}

		private void SetContentDataPositionDisplay(ItemPositionDisplay setTarget, DataPositionLine dataLine)
		{
			// リスト内の必要データを全て抽出
			foreach (DataPositionItem dataItem in dataLine.ListItemData)
			{
				// 表示総位置データの抽出データと必要データが等しい場合、テーブル内数値を抽出する。
				if (_infoNoColumnItemPosition.ContainsValue(dataItem.Attribute.TypeItem))
				{
					switch (dataItem.Attribute.TypeFormat)
					{
						case TypeFormatData.Decimal:
						case TypeFormatData.Binary:
							// Empty numeric values are skipped, so the matching display property
							// keeps its initial value.
							if (string.IsNullOrEmpty(dataItem.Value)) continue;
							SetContentDataPositionDisplayOfNumbers(setTarget, dataItem);
							break;

						case TypeFormatData.String:
							switch (dataItem.Attribute.TypeItem)
							{
								case TypeItemPositionData.Comment:
									setTarget.Comment = dataItem.Value;
									break;
							}
							break;
					}
					// Items whose type has a column are fully handled above; only the remaining
					// items, such as the mode, are read below.
					continue;
				}

				if (string.IsNullOrEmpty(dataItem.Value)) continue;

				switch (dataItem.Attribute.TypeItem)
				{
					case TypeItemPositionData.ModePositionData:
						setTarget.ModePositionData = int.Parse(dataItem.Value);
						break;
				}
			}
		}

		/// <summary>
		/// Parsing uses the current culture and throws on a malformed value; the types without a
		/// display field are listed with no action.
		/// </summary>
		private static void SetContentDataPositionDisplayOfNumbers(ItemPositionDisplay setTarget,
			DataPositionItem dataItem)
		{
			switch (dataItem.Attribute.TypeItem)
			{
				case TypeItemPositionData.Number:
					setTarget.Number = int.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.Position:
					setTarget.Position = decimal.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.Speed:
					setTarget.Speed = decimal.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.Acceleration:
					setTarget.Acceleration = decimal.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.Deceleration:
					setTarget.Deceleration = decimal.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.Pushing:
					setTarget.Pushing = decimal.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.Threshold:
					setTarget.Threshold = int.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.WidthPositioning:
					setTarget.WidthPositioning = decimal.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.ZonePlus:
					setTarget.ZonePlus = decimal.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.ZoneMinus:
					setTarget.ZoneMinus = decimal.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.ModeAccelerationDeceleration:
					setTarget.ModeAcceleration = int.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.LoadTransported:
					setTarget.LoadTransported = int.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.NumberGainSet:
					setTarget.NumberGainSet = int.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.ModeStop:
					setTarget.ModeStop = int.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.NumberVibrationControlSet:
					setTarget.NumberVibration = int.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.NumberCollisionDetectionParameterSet:
					setTarget.NumberCollisionDetection = int.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.LimitTorqueDrive:
					setTarget.LimitTorqueDrive = int.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.SpeedPushing:
					setTarget.SpeedPushing = decimal.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.NumberDestination:
					setTarget.NumberDestination = int.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.TypeCoordinate:
					setTarget.StopPos = int.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.TimeWait:
					setTarget.TimeWait = decimal.Parse(dataItem.Value);
					break;

				case TypeItemPositionData.TypeAction:
					break;

				case TypeItemPositionData.ModePositionData:
					break;

				case TypeItemPositionData.ThresholdUnitReal:
					break;
				case TypeItemPositionData.PushingUnitReal:
					break;
				case TypeItemPositionData.Comment:
					break;
			}
		}

		private void FillPositionDataWithEmpty()
		{
			if (PositionData.Count >= MaxCountOfPositionData) return;

			PositionData = ConcatPositionDataWithEmpty(PositionData, MaxCountOfPositionData);
		}
		private List<ItemPositionDisplay> ConcatPositionDataWithEmpty(List<ItemPositionDisplay> pd, int maxCount)
		{
			// Pads the list up to maxCount with empty rows numbered from the current count, e.g.
			// 10 rows and maxCount 12 add rows 10 and 11.
			if (pd.Count >= maxCount) return pd;

			// This Random is never read.
			Random r = new Random(0);
			IEnumerable<int> it = Enumerable.Range(pd.Count, maxCount - pd.Count);
			var listAux = it.Select(
					i => new ItemPositionDisplay(UseUnitNewton,
							InfoDataPosition.DataPosition.ListData[0].ListItemData,
							InfoDataPosition)
					{
						Number = i,
					}
				)
				.ToList();
			return pd.Concat(listAux).ToList();
		}

		private async Task OnKeyDownAsync(KeyboardEventArgs e)
		{
			// キー操作を各処理に振り分ける（Ctrl+文字は大文字小文字を問わない）
			if (e.CtrlKey)
			{
				switch (e.Key.ToLowerInvariant())
				{
					case "delete": await OnKeyDown_Ctrl_Delete(); break;
					case "insert": await OnKeyDown_Ctrl_Insert(); break;
					case "c": await OnKeyDown_Ctrl_c(); break;
					case "x": await OnKeyDown_Ctrl_x(); break;
					case "v": await OnKeyDown_Ctrl_v(); break;
					case "z": OnKeyDown_Ctrl_z(); break;
					case "y": OnKeyDown_Ctrl_y(); break;
				}
				return;
			}

			switch (e.Key)
			{
				case "Tab": await OnKeyDown_Tab(e); break;
				case "Delete": await OnKeyDown_Delete(); break;
				case "PageUp": await OnKeyDown_PageUp(e); break;
				case "PageDown": await OnKeyDown_PageDown(e); break;
			}
		}

		private async Task OnKeyDown_Ctrl_Delete()
		{
			await DeleteRowsAsync();
		}
		private async Task OnKeyDown_Ctrl_Insert()
		{
			await ConfirmInsertRowsAsync();
		}
		private async Task OnKeyDown_Ctrl_c()
		{
			if (IsCellEditing) return;

			await CopyDataAsync();
		}
		private async Task OnKeyDown_Ctrl_x()
		{
			if (IsCellEditing) return;

			await CutDataAsync();
		}
		private async Task OnKeyDown_Ctrl_v()
		{
			if (IsCellEditing) return;

			await PasteDataAsync();
		}
		private void OnKeyDown_Ctrl_z()
		{
			if (IsCellEditing) return;
			if (!IsCanUndo) return;

			InfoDataPosition.Undo();
			ReupdateDisplayData();
		}
		private void OnKeyDown_Ctrl_y()
		{
			if (IsCellEditing) return;
			if (!IsCanRedo) return;

			InfoDataPosition.Redo();
			ReupdateDisplayData();
		}
		private async Task OnKeyDown_Tab(KeyboardEventArgs e)
		{
			// The report action does nothing, so Tab while editing simply returns.
			Action<string?> reportTransferException = s => { };

			if (IsCellEditing)
			{
				reportTransferException("編集モードでした");    // 【例外受信】：現在Cell編集状態
				return;
			}

			await MoveToNextCellAsync(e.ShiftKey);
		}

		private async Task OnKeyUp_Enter(KeyboardEventArgs e)
		{
			await MoveToNextCellAsync(e.ShiftKey);
		}

		private async Task OnKeyDown_Delete()
		{
			if (IsCellEditing) return;

			await DeleteDataAsync();
		}

		private async Task OnKeyDown_PageUp(KeyboardEventArgs e)
		{
			await MovePage(false);
		}

		private async Task OnKeyDown_PageDown(KeyboardEventArgs e)
		{
			await MovePage(true);
		}

		private async Task MoveToNextCellAsync(bool isShiftKey)
		{
			if (_grid is null) return;

			IgbCellType[] twoOrMoreSelectedCellsWhenRangeSelected = await _grid.GetSelectedCellsAsync();
			if (twoOrMoreSelectedCellsWhenRangeSelected.Length != 1) return;

			IgbCellType selectedCell = twoOrMoreSelectedCellsWhenRangeSelected[0];
			int colId = selectedCell.Id.ColumnID;
			int rowIndex = selectedCell.Id.RowIndex;
			string fieldSelectedCell = selectedCell.Column.Field;

			// セルを移動する列の数＝ 1 または -1

			int vcIndex = VisibleColumnIndex(fieldSelectedCell);
			int d = 1;

			if (isShiftKey)
			{
				d = -1;
			}

			int nextVcIndex = (vcIndex + d);

			int movedRowIndex = rowIndex;

			// Tab on the last column wraps to the first visible column of the next row; Shift+Tab
			// on Position wraps to Comment on the row above.
			if (fieldSelectedCell == "Comment" && d == 1)	// 最終列：次は次の行の最初の列
			{
				nextVcIndex = 1;
				movedRowIndex++;
				// The row is checked after the increment is set up, but the return prevents moving
				// past the last row.
				if (rowIndex >= MaxRowIndex) return;    // 最終行で終了
			}
			else if (fieldSelectedCell == "Position" && d == -1)	// 行の最初の列：前は前の行の最後の列
			{
				nextVcIndex = VisibleColumnIndex("Comment");
				movedRowIndex--;
				if (rowIndex == 0) return;    // 最初の行で終了
			}

			await MoveActiveCellTo(movedRowIndex, nextVcIndex);
		}


		private async Task MovePage(bool isPageDown)
		{
			if (_grid is null) return;

			// The page size is the number of rows visible in the grid data area, taken from
			// script.
			int pageSize = await JS.InvokeAsync<int>("GridDataAreaRows");

			int rowTo;
			if (isPageDown)
			{
				// The target row is clamped to the first and last row, so paging never leaves the
				// grid.
				rowTo = Math.Min(ActiveRow + pageSize, MaxRowIndex);
			}
			else
			{
				rowTo = Math.Max(ActiveRow - pageSize, 0);
			}

			// Cell selection is cleared first so a range selection does not survive the jump.
			await _grid.ClearCellSelectionAsync();

			await MoveActiveCellTo(rowTo, ActiveCol);
			await _grid.NavigateToAsync(rowTo, ActiveCol, null);
		}


		private async Task OnKeyUpAsync(KeyboardEventArgs e)
		{
			if (e.Key == "Enter")
			{
				await OnKeyUp_Enter(e);
			}
		}

		private async Task CopyDataAsync()
		{
			if (_grid is null) return;

			try
			{
				IgbCellType[] cells = await _grid.GetSelectedCellsAsync();
				// A single cell copies only that cell's value; anything else copies whole selected
				// rows as tab-separated lines joined by CRLF.
				if (cells.Length == 1)
				{
					int no = cells[0].Id.RowIndex;
					int colId = cells[0].Id.ColumnID;

					var p = PositionData[no];
					string s = PositionData[no].ToCopyStr(colId);
					await ClipboardService.WriteTextAsync(s);
				}
				else
				{
					int[] rows = await GetSelectedRowIndexesAsync();
					if (rows == null) return;

					var list = rows.Select(i => PositionData[i].ToTsv(!_isHiddenLoadTransported, _selectAreaParameter))
									.ToList();
					_lastCopyData = string.Join("\r\n", list);
					await ClipboardService.WriteTextAsync(_lastCopyData);

					// The data model records the copy too, with false marking it as a copy and not
					// a cut.
					InfoDataPosition.CopyPositionData(false, new List<int>(rows));
				}
			}
			catch
			{
				await ShowAlert(ResourceJapanese.MessageNotSupportedProcess);
			}
		}

		private async Task CutDataAsync()
		{
			if (_grid is null) return;

			IgbCellType[] cells = await _grid.GetSelectedCellsAsync();
			try
			{
				// A single selected Comment cell cuts just the comment text; a single other cell
				// asks first whether to cut the whole row.
				if ((cells.Length == 1) && (cells[0].Column.Field == "Comment")) // 1箇所のみ選択時はコメントを切取りする
				{
					int rowIndex = cells[0].Id.RowIndex;
					string c = PositionData[rowIndex].Comment;
					await ClipboardService.WriteTextAsync(c);
					InfoDataPosition.EditPositionItem(rowIndex, TypeItemPositionData.Comment, string.Empty);
					PositionData[rowIndex].Comment = string.Empty;
					_grid.NotifyUpdateItem(PositionData, rowIndex, PositionData[rowIndex], false);
				}
				else if (cells.Length == 1)	// セルのみの場合、行全体をカットするかどうかのダイアログを出す
				{
					SelectRows(new object[] { cells[0].Id.RowIndex });  // 行を選択状態に変更
					await _grid.ClearCellSelectionAsync();   // セル選択状態を解除

					int rowIndex = cells[0].Id.RowIndex;
					// Empty rows show no dialog, though the row is already selected and cell
					// selection cleared.
					if (!PositionData[rowIndex].IsActive) return;

					await _dlgCutData.ShowAsync();
				}
				else
				{
					await CutRowsAsync();
				}
			}
			catch
			{
				await ShowAlert(ResourceJapanese.MessageNotSupportedProcess);
			}
		}

		private async Task OnOkCutDataAsync()
		{
			await CutRowsAsync();
		}

		private async Task CutRowsAsync()
		{
			try
			{
				int[] rows = await GetSelectedRowIndexesAsync();
				if (rows == null) return;

				List<string> txtLines = new List<string>();
				foreach (int row in rows)
				{
					var pd = PositionData[row];
					txtLines.Add(pd.ToTsv(!_isHiddenLoadTransported, _selectAreaParameter));
					// Each row's text is taken before its data is cleared, then the comment-line
					// layout is recomputed for the now empty row.
					pd.ClearData();
					UpdateComment1LineStatus(pd);

					NotifyUpdateRow(row);
					UpdatePushingEditableStateRow(row);
				}
				UpdateCellSettingsJson();
				RequestRender();
				_lastCopyData = string.Join("\r\n", txtLines);
				await ClipboardService.WriteTextAsync(_lastCopyData);

				// True marks this as a cut for the data model.
				InfoDataPosition.CopyPositionData(true, new List<int>(rows));
			}
			catch
			{
				await ShowAlert(ResourceJapanese.MessageNotSupportedProcess);
			}
		}
	}
}
