using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using FenvaVan.Blazor.Controls;
using SelControllerLibrary.Data;
using System;
using System.Linq;
using System.Threading.Tasks;
using TeachingSoftware.Data._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit
{
    public partial class PositionDataEdit : ComponentBase, IDisposable
    {
        //--- 一般関数 ---
        // move position
        private async Task MovePosition(bool isContinuous, ParameterAxisCtrl ctrlParam, bool isMulti)
        {
            // for change state reflect
            await InvokeAsync(StateHasChanged);

            // The whole move is skipped while offline, since there is no controller to drive.
            if (!_isOffline)
            {
                //-- 現在のポジション番号を取得 --
                try
                {
                    // The selection is read again here. If the grid call throws, the move is
                    // dropped without any message.
                    _selectPositionNo = await GetSelectedPositionNumberAsync();
                }
                catch
                {
                    return;
                }

                // Only positions inside the start to end range are moved to. A result of 0 from an
                // empty selection is handled by this check too.
                if (_startPositionNo <= _selectPositionNo && _selectPositionNo <= _endPositionNo)
                {
                    //-- 対象軸かをチェック --
                    bool isTgtAxis = false;
                    // TgtAxisNo holds 1-based axis numbers while Axis is 0-based. With [1, 2],
                    // Axis[0] and Axis[1] are checked.
                    var dataPos = InfoDataPosition.GetDataPositionLine(_axisGrpNo, _selectPositionNo, _infoAxisGrp.CntAxis);
                    if(dataPos != null)
                    {
                        for (int i = 0; i < dataPos.Axis.Length; i++)
                        {
                            // One target axis with a stored value is enough to allow the move.
                            if (ctrlParam.TgtAxisNo.Contains(i + 1) && dataPos.Axis[i] != null)
                            {
                                isTgtAxis = true;
                            }
                        }

                        // When a motion value is null, the value already in ctrlParam is kept.
                        if (dataPos.Vel != null)
                        {
                            ctrlParam.Vel = dataPos.Vel.Value;
                        }
                        if (dataPos.Acc != null)
                        {
                            ctrlParam.Acc = dataPos.Acc.Value;
                        }
                        if (dataPos.Dcl != null)
                        {
                            ctrlParam.Dcl = dataPos.Dcl.Value;
                        }
                    }

                    // No target axis has stored data, or the line was not found, so nothing moves
                    // and no pop-up is shown.
                    if (!isTgtAxis)
                    {
                        return;
                    }

                    //-- ポジション移動 --
                    ctrlParam.NoPnt = _selectPositionNo;
                    // This is recorded before the call, so it reflects the request even when the
                    // call fails.
                    _isContinuous = isContinuous;
                    var res = ControlActuator.OperatePosition(isContinuous, ctrlParam, _startPositionNo, _endPositionNo);
                    if (res)
                    {
                        // This is set only after the controller accepted the move.
                        _isMovingAxisMulti = isMulti;

                        // for change state reflect
                        await InvokeAsync(StateHasChanged);
                    }
                    else
                    {
                        // The pop-up is shown first, and then its status is switched to the failed
                        // state with the same message.
                        _workingPopup?.ShowPopup(MSG_FAILURE_MOVE_POSITION);
                        _workingPopup?.SetStatus(false, false, MSG_FAILURE_MOVE_POSITION);
                    }
                }
            }
        }

        // ポジション移動（複数軸）
        private async Task OnClickMoveStepMultiAxisAsync(MouseEventArgs e)
        {
            //-- 現在のポジション番号を取得 --
            try
            {
                // If reading the selection fails, MovePosition is never entered. MovePosition
                // reads the selection again itself.
                _selectPositionNo = await GetSelectedPositionNumberAsync();
            }
            catch
            {
                return;
            }

            // set param
            var ctrlParam = new ParameterAxisCtrl
            {
                TgtAxisNo = [1, 2],
            };

            // Step mode (false) on axes 1 and 2, flagged as a multi-axis move.
            await MovePosition(false, ctrlParam, true);
        }

        // Move position continuous
        private async Task OnClickMoveContinuousAsync(MouseEventArgs e)
        {
            //-- 現在のポジション番号を取得 --
            try
            {
                _selectPositionNo = await GetSelectedPositionNumberAsync();
            }
            catch
            {
                return;
            }

            // set param
            var ctrlParam = new ParameterAxisCtrl
            {
                TgtAxisNo = [1, 2],
            };

            // Continuous mode (true) on axes 1 and 2, flagged as a multi-axis move.
            await MovePosition(true, ctrlParam, true);
        }

        /// <summary>
        /// Returns the position number of the selected row or, failing that, of the top selected
        /// cell. Returns 0 when neither is selected.
        /// </summary>
        private async Task<int> GetSelectedPositionNumberAsync()
        {
            int selectedRow = 0;
            int selectedPositionNumber = 0;

            //-- Check select row --
            var currentRowData = await _grid.GetCurrentSelectedRowsAsync();
            if (currentRowData != null && currentRowData.Length >= 1)
            {
                int selectedGridRow;
                var isSterNumber = int.TryParse(currentRowData[0].ToString(), out selectedGridRow);
                // The row value is treated as a 1-based row. A non-number or a value of 0 or less
                // falls through to the cell check.
                if (isSterNumber && 0 < selectedGridRow)
                {
                    selectedRow = selectedGridRow;
                    // Row 3 maps to PositionData[2].
                    selectedPositionNumber = PositionData[selectedRow - 1].Number;
                    return selectedPositionNumber;
                }
            }

            //-- Check select cell --
            var currentCellData = await _grid.GetSelectedCellsAsync();
            currentCellData = currentCellData ?? Array.Empty<IgbCellType>();
            if (currentCellData.Length >= 1)
            {
                // The smallest row index among all selected cells is used. It indexes
                // DisplayPositionData directly as 0-based, unlike the row path, which uses
                // PositionData.
                selectedRow = currentCellData.Select(x => x.Id.RowIndex).Min();
                selectedPositionNumber = DisplayPositionData[selectedRow].Number;
            }

            return selectedPositionNumber;
        }

        // --- message popup ---
        //-- 汎用popup --
        private void UpdateWorkStatus(bool isSuccessful, string successfulMessage, string failureMessage)
        {
            string message = successfulMessage;
            if (!isSuccessful)
            {
                message = failureMessage;
            }

            _workingPopup?.SetStatus(false, isSuccessful, message);
        }

        private void OnWorkingPopupOkButtonClicked()
        {
            _workingPopup?.HidePopup();

            // The flag is cleared before acting, so a later OK click does not offer the flash ROM
            // write again.
            if (_typeMessageCompletedAsyncProcess == TypeMessageCompletedAsyncProcess.TransferPosition)
            {
                _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;

                if (_workingPopup?.IsSuccessful == true)
                {
                    // The flash ROM write is offered only after a successful transfer.
                    _flashRomWriteConfirm.ShowPopup();
                }
            }
            else
            {
                // The page returns home only when the successful work was started from the leave
                // prompt.
                if (_workingPopup?.IsSuccessful == true && _isExitPosition == true)
                {
                    Navigation.NavigateTo(PageRouteProvider.GetPageRoute(PageId.HOME).Route, forceLoad: false, replace: false);
                }
            }
        }

        // --- common popup menu methods ---
        private void ShowPopupMenu(string title, string message, Func<Button, Task> onPopupButtonClicked, params Button[] buttons)
        {
            _popupTitle = title;
            _popupMessage = message;
            _popupButtons = buttons;

            _onPopupButtonClicked = onPopupButtonClicked;

            _popupVisible = true;

            StateHasChanged();
        }

        private void ClosePopupMenu()
        {
            _popupTitle = string.Empty;
            _popupMessage = string.Empty;
            _popupButtons = [];

            _onPopupButtonClicked = default;

            _popupVisible = false;

            StateHasChanged();
        }

        private async Task OnPopupButtonClickedHandler(Button button)
        {
            if (_onPopupButtonClicked != null)
            {
                await _onPopupButtonClicked.Invoke(button);
            }
        }

        private async Task OnMessagePopupButtonClicked(Button button)
        {
            // close prompt popup
            ClosePopupMenu();

            await Task.CompletedTask;
        }

        // --- prompt popup menu ---
        // keep from leaving this page with unsaved data
        private async ValueTask<bool> OnPageNavigatePrevented(bool canNavigate)
        {
            bool isNavigationAllowed = true;

            // Check if data has been changed
            if (InfoDataPosition.CheckIsChangeAllData())
            {
                // Navigation waits here until a pop-up button completes this source.
                TaskCompletionSource<Button> userSelecting = new();
                string message = string.Empty;
                if (!_isOffline)
                {
                    message = string.Format(MSG_FINISH_SEL_POSITION_TRANSFER_CHECK, ConnectionManagerSel.Instance.IpAddressFromConnectPage);
                }
                else
                {
                    message = string.Format(MSG_FINISH_SEL_POSITION_SAVE_CHECK);
                }
                ShowPopupMenu("確認", message,
                    async button => { userSelecting.SetResult(button); await Task.CompletedTask; return; },
                    Button.Cancel, Button.No, Button.Yes);

                // choose action
                Button result = await userSelecting.Task;
                // The prompt is closed only after the choice has arrived.
                ClosePopupMenu();

                if (result == Button.Cancel)
                {
                    // cancel exit
                    isNavigationAllowed = false;
                }
                else if(result == Button.No)
                {
                    //-- discard current changes --
                    RejectEvent();
                }
                else
                {
                    // The OK handler reads this flag later to go home after a successful transfer
                    // or save.
                    _isExitPosition = true;
                    if (!_isOffline)
                    {
                        StartTransfer();
                    }
                    else
                    {
                        //-- ファイル保存処理 --
                        await SaveFileSelPosition();
                    }

                    // Leaving is blocked for now. It happens from the OK handler once the work
                    // succeeds.
                    isNavigationAllowed = false;
                }
            }

            // Navigation stays allowed when nothing has changed or when the changes were
            // discarded.
            return isNavigationAllowed;
        }
    }
}
