using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._95_FunctionMaintenanceInfo.TypeSel;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using Microsoft.AspNetCore.Components;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;
using System.Timers;

namespace TeachingSoftware.Pages._95_MaintenanceInfoControl.TypeSel
{
    public partial class MaintenanceInfoPage
    {
        private async void ReceivedResultAsyncProcess(object? sender, ReceivedResultAsyncProcessEventArgs e)
        {
            // Failed results of other processes are dropped here. WriteFROM and software reset
            // results are handled below whether they succeed or fail.
            if (!e.Result && e.NameProcess != NameAsyncProcess.WriteFROM && e.NameProcess != NameAsyncProcess.ExecuteSoftwareReset)
                return;

            switch (e.NameProcess)
            {
                case NameAsyncProcess.ExecuteSoftwareReset:
                    _workingPopup?.HidePopup();
                    // The all-disable lock is released before UpdateDisableButton, because that
                    // method returns at once while the lock is set and would leave every button
                    // disabled.
                    _isUnderAllDisable = false;
                    UpdateDisableButton();
                    if (!e.Result)
                        break;
                    if (_completeMaintenanceInfoAREGA)
                    {
                        // The flag is cleared before the popup is awaited, so a second reset
                        // result that arrives while the popup is open does not show it again.
                        _completeMaintenanceInfoAREGA = false;
                        _popupMessage = MSG_FINISHED_INITIALIZATION;
                        _alertType = AlertType.Information;
                        await HandlePopupAsync(
                            () => _isAlertPopupVisible = true,
                            () => _isAlertPopupVisible = false
                        );
                    }
                    // Navigation to the home route runs for every successful software reset, after
                    // any alert popup has been shown and closed, so the page is always left once
                    // the reset completes.
                    Navigation.NavigateTo(PageRouteProvider.GetPageRoute(PageId.HOME).Route, false);
                    break;

                case NameAsyncProcess.WriteFROM:
                    UpdateWorkStatus(e.Result, MSG_WRITE_FROM_SUCCESSFUL, MSG_WRITE_FROM_FAILURE);
                    break;
            }
        }

        /// <summary>
        /// The controller refused a request or did not answer: its error is shown, an edit it refused
        /// keeps its row in the page's red, and the display is read again.
        /// </summary>
        private async void Occurred_TaskError(object? sender, OccurredTaskErrorEventArgs<TaskMaintenanceInfo> e)
        {
            await InvokeAsync(async () =>
            {
                if (e.Task is TaskMaintenanceInfo.SetInfoMntCtl or TaskMaintenanceInfo.SetInfoMntAct)
                {
                    _validationFailedPropertyName = _selectedPropertyName;
                    SetValidationFailedInputColor();
                }
                _popupMessage = e.ErrorMsg;
                _alertType = AlertType.Error;
                await HandlePopupAsync(() => _isAlertPopupVisible = true, () => _isAlertPopupVisible = false);
                _isUnderAllDisable = false;
                UpdateDisableButton();
                StartTimer(GetDisplayDataEvent);
            });
        }

        /// <summary>
        /// Runs on a timer thread rather than the render thread. GetDisplayData is async void, so
        /// an exception it throws is not caught here.
        /// </summary>
        private void GetDisplayDataEvent(Object source, ElapsedEventArgs e)
        {
            GetDisplayData();
        }

        private async void GetDisplayData()
        {
            // This acts as a reentrancy guard: each timer tick is skipped until
            // UpdateDisableButton sets the flag back to true, so only one status request is in
            // flight at a time.
            if (!_isGetInfoMntCompleted)
                return;

            _isGetInfoMntCompleted = false;

            bool ret = false;
            if (_isControllerTabSelected)
            {
                ret = await _maintenanceInfoService.GetMaintenanceInfoStatusCmn();
            }
            else
            {
                // The axis number starts at 1 and becomes a one-hot mask. For example, axis 1
                // gives 0x01, axis 3 gives 1 << 2 = 0x04, and axis 8 gives 0x80. An axis above 8
                // loses its bit in the byte cast.
                int b = 1;
                if (_selectAxis != 1)
                    b <<= (_selectAxis - 1);
                ret = await _maintenanceInfoService.GetMaintenanceInfoStatusAct(_selectAxisGroup, (byte)b);
            }

            // A failed poll stops the timer for good, and _isGetInfoMntCompleted stays false, so
            // polling does not resume by itself.
            if (ret == false)
                StopTimer(GetDisplayDataEvent);
        }

        private async void UpdateDisplayButton()
        {
            // 1.コントローラータブ表示可否更新
            if (_isMakerPassword2 || ((_infoControllerCom.TypeController == TypeController.RSEL_PDIO_CcLink) && _isControllerRselAndConnectsFan))
            {
                _isControllerTabVisible = true;
                _isControllerTabSelected = true;
            }
            else
            {
                _isControllerTabVisible = false;
                _isControllerTabSelected = false;
            }

            // 2.初期化ボタン表示可否更新
            if (_isMakerPassword2)
            {
                _ShowInitInfoButton = true;
            }
            else
            {
                // Outside maker level 2, this block only ever sets the button to shown and never
                // hides it. A value from an earlier call therefore stays in place.
                if (((_infoControllerCom.CmnMntInfStatus.MaintenanceInfoFRAMDataErrorStatus & 0x01) == 0x01) ||
                    (((_infoControllerCom.TypeController == TypeController.RSEL_PDIO) || (_infoControllerCom.TypeController == TypeController.RSEL_PDIO_MAX)) && ((_infoControllerCom.PatternDataErrorMemory & 0x01) == 0x01)))
                {
                    _ShowInitInfoButton = true;
                }
            }

            // 3.ファンリプレイスボタン表示可否更新
            if (_infoControllerCom.TypeController == TypeController.RSEL_PDIO_CcLink)
            {
                if (_isControllerTabSelected == false)
                {
                    _ShowReplaceFanButton = false;
                    // The indexes are 1-based, so group and axis must be at least 1. The
                    // null-conditionals cover only missing entries, and an index out of range
                    // still throws.
                    if ((_infoAxisGrp?[_selectAxisGroup - 1]?.infoAxes[_selectAxis - 1]?.NoAxisModbus ?? 0) != 0)
                        _ShowReplaceFanButton = true;
                }
                else
                {
                    _ShowReplaceFanButton = true;
                }
            }
            else
            {
                //##V1.0060 アブソ通信機能のサポート有無を判定する処理を付加する start
                uint? functionARG = this.InfoConnectionService.GetInfoControllerSurportAREG(_ipAddressSelController);
                if ((functionARG != null) && ((functionARG & 0x03) == 0x03))
                {
                    // _infoAxisGrp is used here without a null check, unlike the actuator section
                    // below.
                    foreach (var selectAxisInfo in _infoAxisGrp)
                    {
                        if (selectAxisInfo != null)
                        {
                            foreach (InfoAxisLogic axisInfo in selectAxisInfo.infoAxes)
                            {
                                // An axis counts only when bit 0 of the AREG support flags and bit
                                // 3 of the management support flags are both set. Then any encoder
                                // startup status of 2 or 3 shows the oil button.
                                if(((axisInfo.InfoSupportAregFunction & 0x01) == 0x01) && ((axisInfo.InfoSupportInfoManagementFunction >> 3 & 0x01) == 0x01))
                                {
                                    foreach (uint controllerStatus in axisInfo.StatusInqMemoryEncoderStartup)
                                    {
                                        if ((controllerStatus == 2) || (controllerStatus == 3))
                                        {
                                            _ShowSupplyOilButton = true;
                                            // The break leaves only the status loop, so the
                                            // remaining axes are still scanned, although the
                                            // result is already true.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //##V1.0060 アブソ通信機能のサポート有無を判定する処理を付加する end
            }

            // 3.アクチュエータ交換ボタン・号機削除ボタン表示可否更新
            if (_isMakerPassword3)
            {
                _ShowReplaceActuatorButton = true;

                if ((_infoControllerCom.TypeController == TypeController.RSEL_PDIO) || (_infoControllerCom.TypeController == TypeController.RSEL_PDIO_MAX))
                {
                    if (_infoAxisGrp != null)
                    {
                        foreach (var selectAxisInfo in _infoAxisGrp)
                        {
                            if (selectAxisInfo != null)
                            {
                                foreach (InfoAxisLogic axisInfo in selectAxisInfo.infoAxes)
                                {
                                    // This tests bit 1 of the axis function flags. For example,
                                    // 0x02 or 0x03 passes and 0x01 fails.
                                    if (((axisInfo.InfoSupportAxisFunction & 0x02) >> 1) == 0x01)
                                    {
                                        _ShowClearPairingIdButton = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                _ShowReplaceActuatorButton = false;
                _ShowClearPairingIdButton = false;
            }
            await InvokeAsync(StateHasChanged);
        }

        private async void UpdateDisableButton()
        {
            // While allDisable is in effect, nothing may re-enable a button, and the
            // poll-completed flag stays false, so the timer sends no new poll. A poll already sent
            // still runs on, so the initialization stops the timer and waits for it first.
            if (_isUnderAllDisable)
                return;

            if (_isControllerTabSelected)
            {
                // 1.初期化ボタン活性可否更新
                if (_isMakerPassword2)
                {
                    _DisableInitInfoButton = false;
                }
                else
                {
                    if (((_infoControllerCom.CmnMntInfStatus.MaintenanceInfoFRAMDataErrorStatus & 0x01) == 0x01) ||
                        (((_infoControllerCom.TypeController == TypeController.RSEL_PDIO) || (_infoControllerCom.TypeController == TypeController.RSEL_PDIO_MAX)) && ((_infoControllerCom.PatternDataErrorMemory & 0x01) == 0x01)))
                    {
                        _DisableInitInfoButton = false;
                    }
                }
                // 2.ファンリプレイスボタン活性可否更新
                if (_isMakerPassword2 && _isControllerRselAndConnectsFan)
                {
                    _DisableReplaceFanButton = false;
                }
                else
                {
                    _DisableReplaceFanButton = true;
                }
                // 3.アクチュエータ交換ボタン・号機削除ボタン活性可否更新
                _DisableReplaceActuatorButton = true;
                _DisableClearPairingIdButton = true;
                _DisableSupplyOilButton = true;
            }
            else
            {
                // AXISタブ選択状態の場合、TabAxisタブで選択している号機別アクチュエータデータを取得
                InfoAxisLogic selectAxisGrpInfo = _selectAxisGroup <= _infoAxisGrp.Length ? _infoAxisGrp![_selectAxisGroup - 1]?.infoAxes[_selectAxis - 1] : null!;

                // 1.初期化ボタン活性可否更新
                if (_isMakerPassword2)
                {
                    _DisableInitInfoButton = false;
                }
                else
                {
                    if (((_infoControllerCom.CmnMntInfStatus.MaintenanceInfoFRAMDataErrorStatus & 0x01) == 0x01) ||
                    (((_infoControllerCom.TypeController == TypeController.RSEL_PDIO) || (_infoControllerCom.TypeController == TypeController.RSEL_PDIO_MAX)) && ((_infoControllerCom.PatternDataErrorMemory & 0x01) == 0x01)))
                    {
                        _DisableInitInfoButton = false;
                    }
                }
                // 2.アクチュエータ交換ボタン活性可否更新
                _DisableReplaceActuatorButton = false;
                // 3.ファンリプレイスボタン活性可否更新
                if (selectAxisGrpInfo != null && selectAxisGrpInfo.NoAxisModbus != 0)
                {
                    _DisableReplaceFanButton = false;
                }
                else
                {
                    _DisableReplaceFanButton = true;
                }
                //##V1.0060 アブソ通信機能のサポート有無を判定する処理を付加する start
                // 4.油さしボタン活性可否更新
                if (_infoControllerCom.TypeController != TypeController.RSEL_PDIO_CcLink)
                {
                    // The button starts disabled and is enabled only when some encoder startup
                    // status of the selected axis is 2 or 3.
                    _DisableSupplyOilButton = true;
                    uint? functionARG = this.InfoConnectionService.GetInfoControllerSurportAREG(_ipAddressSelController);
                    if ((functionARG != null) && ((functionARG & 0x03) == 0x03))
                    {
                        // This path indexes the group again without the bound check used above.
                        var selectAxisInfo = _infoAxisGrp![_selectAxisGroup - 1];
                        if (selectAxisInfo !=null)
                        {
                            var axisInfo = selectAxisInfo.infoAxes[_selectAxis - 1];
                            if (((axisInfo.InfoSupportAregFunction & 0x01) == 0x01) && ((axisInfo.InfoSupportInfoManagementFunction >> 3 & 0x01) == 0x01))
                            {
                                foreach (uint controllerStatus in axisInfo.StatusInqMemoryEncoderStartup)
                                {
                                    if ((controllerStatus == 2) || (controllerStatus == 3))
                                    {
                                        _DisableSupplyOilButton = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                //##V1.0060 アブソ通信機能のサポート有無を判定する処理を付加する end

                // 5.号機削除ボタン活性可否更新
                if (((selectAxisGrpInfo?.InfoSupportAxisFunction & 0x02) >> 1) == 0x01)
                {
                    _DisableClearPairingIdButton = false;
                }
                else
                {
                    _DisableClearPairingIdButton = true;
                }
            }
            // Marks the poll cycle as done so the next timer tick may send another request. The
            // only other place that sets this is allDisable, which clears it.
            _isGetInfoMntCompleted = true;
            await InvokeAsync(StateHasChanged);
        }

        private async void allDisable()
        {
            _isUnderAllDisable = true;
            _DisableInitInfoButton = true;
            _DisableClearPairingIdButton = true;
            _DisableReplaceActuatorButton = true;
            _DisableReplaceFanButton = true;
            _DisableSupplyOilButton = true;
            _isGetInfoMntCompleted = false;
            await InvokeAsync(StateHasChanged);
        }

        private async Task MonitorAxisGrpAsync(byte axisGrp)
        {
            // Any existing monitor for the group is stopped first, so a restart does not run two
            // monitors for the same group.
            ControlActuator.StopMonitor(axisGrp);
            await ControlActuator.StartMonitor(axisGrp);
        }

        private void StopTimer(System.Timers.ElapsedEventHandler eventArgs)
        {
            if (_timer != null)
            {
                _timer.Stop();
                // The handler is removed before Dispose. A tick that is already queued may still
                // run once after this.
                _timer.Elapsed -= eventArgs;
                _timer.Dispose();
                _timer = null;
            }
        }

        private void StartTimer(System.Timers.ElapsedEventHandler eventArgs)
        {
            // Polls every 500 ms. A timer still running is stopped first, so that only one polls.
            StopTimer(eventArgs);
            _timer = new System.Timers.Timer(500);
            _timer.Elapsed += eventArgs;
            _timer.AutoReset = true;
            _timer.Start();
        }

        public void Dispose()
        {
            //-メンテナンス情報表示のタイマー停止
            this.StopTimer(GetDisplayDataEvent);

            //-コマンド送信結果受信処理のイベント登録解除
            this._ctrlSelmanager?.FuncMntInfo.RejectEventControllerMaintenanceInfoResult(ReceivedResultAsyncProcess);

            //-タスク実行命令の失敗を受信した時の処理のイベント登録解除
            this._ctrlSelmanager?.FuncMntInfo.RejectEventOccurredTaskError(Occurred_TaskError);

            //-接続情報サービスのイベント登録解除
            InfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
            InfoConnectionService.StateChanged -= OnStateChanged;
        }
    }
}
