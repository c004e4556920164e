using System;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Threading.Tasks;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit
{
    public partial class PositionDataEdit
    {
        #region [.Event process.]
        /// <summary>
        /// Starts a continuous move to the selected position; the teach mode, safety circuit and
        /// unsaved-edit checks run first, and the first one that fails shows its alert and stops
        /// here.
        /// </summary>
        private async Task OnClickMoveContinuousAsync(MouseEventArgs e)
        {
            // Nothing happens unless actuator control is allowed, no stop is in progress and the
            // page is online.
            if (CanActuatorControl && !_isOperatingStop && !_isOffline)
            {
                // With no session the three checks are skipped and the move goes ahead.
                if (CurrentSession != null)
                {
                    if (!CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode)
                    {
                        await ShowAlert(ResourceJapanese.MessageAlarmMonitorModeMoving);
                        return;
                    }
                    else if (!CurrentSession.UserOperateInformation.IsSafetyCircuit)
                    {
                        await ShowAlert(ResourceJapanese.AlertNothingSafetyCircuit);
                        return;
                    }
                    else if (InfoDataPosition.IsChangedPositionData())
                    {
                        await ShowAlert(ResourceJapanese.MessageMovePositionWithEditingData);
                        return;
                    }
                }
                _isActuatorMoving = true;
                // int.Parse throws if the speed ratio text is not a whole number.
                ControlActuator.SetRateLimitSpeed(_idTargetFunc, int.Parse(_ratioSpeed));
                try
                {
                    // If reading the selection throws, the move is not started.
                    _selectPositionNo = await GetSelectedPositionNumberAsync();
                }
                catch
                {
                    ShowFailureMovePosition();
                    return;
                }
                // The continuous flag is set before the call so the same value is passed to
                // OperatePosition.
                _isContinuous = true;
                var isSucceed = ControlActuator.OperatePosition(_idTargetFunc, _isContinuous, _selectPositionNo);
                if (isSucceed)
                {
                    RequestRender();
                }
                else
                {
                    // On failure the moving flag is cleared and the popup shows the message with a
                    // failed, non-busy status.
                    ShowFailureMovePosition();
                }
            }
        }

        /// <summary>
        /// Clears the moving state and shows the move failure in the working popup, with a failed,
        /// non-busy status.
        /// </summary>
        private void ShowFailureMovePosition()
        {
            _isActuatorMoving = false;
            _workingPopup?.ShowPopup(ResourceJapanese.MessageFailurMovePosition);
            _workingPopup?.SetStatus(false, false, ResourceJapanese.MessageFailurMovePosition);
        }

        /// <summary>
        /// Returns 0 when there is no grid or nothing is selected.
        /// </summary>
        private async Task<int> GetSelectedPositionNumberAsync()
        {
            int selectedPositionNumber = 0;
            if (_grid is null)
            {
                return selectedPositionNumber;
            }

            object[]? selectedRows = await _grid.GetCurrentSelectedRowsAsync();
            selectedRows ??= [];
            // The first selected row wins, as long as its text parses as a number.
            if (selectedRows.Length >= 1)
            {
                if (int.TryParse(selectedRows[0].ToString(), out var index))
                {
                    return index;
                }
            }

            FenvaVan.Blazor.Controls.IgbCellType[]? selectedCells = await _grid.GetSelectedCellsAsync();
            // A null result from the grid is treated as no selected cells.
            selectedCells ??= [];

            if (selectedCells.Length >= 1)
            {
                // The smallest row index wins, so cells in rows 3 and 5 give 3.
                selectedPositionNumber = selectedCells.Select(x => x.Id.RowIndex).Min();  // in case of NUMBER column is disabled
            }

            return selectedPositionNumber;
        }
        private void UpdateWorkStatus(bool isSuccessful, string successfulMessage, string failureMessage)
        {
            var message = successfulMessage;
            if (!isSuccessful)
            {
                message = failureMessage;
            }

            // The first argument false marks the work as no longer busy.
            _workingPopup?.SetStatus(false, isSuccessful, message);
        }
        private void OnWorkingPopupOkButtonClicked()
        {
            _workingPopup?.HidePopup();
        }
        private void OnWorkingPopupYesButtonClicked()
        {
            _answerQuestionTransfer = ResourceApplicationControl.QuestionCommandOk;
        }
        private void OnWorkingPopupNoButtonClicked()
        {
            _answerQuestionTransfer = ResourceApplicationControl.QuestionCommandCancel;

#pragma warning disable 4014 // not required to wait for Transrate
            // Not awaited; the status update is queued onto the component's dispatcher.
            InvokeAsync(() =>
            {
                // Passed as a success, so the empty failure message is never shown.
                UpdateWorkStatus(true, ResourceJapanese.MessagePositionTransrateSuspend, string.Empty);
            });
#pragma warning restore 4014
        }

        private void ShowPopupMenu(string title, string message, Func<Button, Task>? onPopupButtonClicked, params Button[] buttons)
        {
            _popupTitle = title;
            _popupMessage = message;
            _popupButtons = buttons;
            _onPopupButtonClicked = onPopupButtonClicked;
            _popupVisible = true;
            RequestRender();
        }

        private void ClosePopupMenu()
        {
            _popupTitle = string.Empty;
            _popupMessage = string.Empty;
            // Reset to an empty array rather than null.
            _popupButtons = [];
            _onPopupButtonClicked = null;
            _popupVisible = false;
            RequestRender();
        }

        private async Task OnPopupButtonClickedHandler(Button button)
        {
            // With no callback set, the button click is ignored.
            if (_onPopupButtonClicked != null)
            {
                await _onPopupButtonClicked(button);
            }
        }

        /// <summary>
        /// "Message Monitor Mode Alarm Reset" message popup
        /// </summary>
        /// <param name="button"></param>
        /// <returns></returns>
        private async Task OnMessagePopupButtonClicked(Button button)
        {
            ClosePopupMenu();

            await Task.CompletedTask;
        }
        #endregion
    }
}
