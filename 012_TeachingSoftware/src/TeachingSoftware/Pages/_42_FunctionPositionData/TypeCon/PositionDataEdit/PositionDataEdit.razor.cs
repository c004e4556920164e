using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Data._92_PositionDataControl.EventArgs;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit
{
    /// <summary>
    /// 位置データ編集クラス
    /// </summary>
    public partial class PositionDataEdit : MonitorPageBase, IDisposable
    {
        #region メッセージ

        /// <summary>
        /// 送信ボタン押下時の処理を行います。
        /// </summary>
        /// <param name="e">マウス関連の状態クラス</param>
        private async Task OnClickSendAsync(MouseEventArgs e)
        {
            // This completed Task.Run only adds an await; the checks after it run the same way
            // without it.
            await System.Threading.Tasks.Task.Run(() => { });

            if (IsRestrictedDataEdit)
            {
                await ShowAlert(ResourceJapanese.AlertRestrictedDataEdit);
                return;
            }

            if (CurrentSession is not null && CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode == false)
            {
                await ShowAlert(ResourceJapanese.MessageAlarmMonitorMode);
                return;
            }

            // With no actuator connected, the click does nothing and shows no message.
            if (_connectionManager.GetInfoConnectedActuator().Count != 0)
            {
                await ProcessTransferAsync();
            }
        }

        /// <summary>
        /// The checks run in a fixed order: nothing changed, then out-of-range values, then the
        /// limit torque confirmation. Each one that shows a message stops the chain, so Transfer is
        /// reached only when all three pass.
        /// </summary>
        private async Task ProcessTransferAsync()
        {
            // 転送不要メッセージ
            if (await ShowMessageUnnecessaryTransferAsync())
            {
                return;
            }

            // 編集範囲外データ検知メッセージ
            if (await JudgeOutOfRange())
            {
                return;
            }

            // 押付動作データ確認メッセージ
            if (await ShowMessageLimitTorqueDriveAsync())
            {
                return;
            }

            // 転送確認メッセージ
            Transfer();
        }

        private async Task<bool> JudgeOutOfRange()
        {
            bool isShow = false;

            // Only the position numbers of the failing rows are listed; several bad cells in one
            // row produce repeated numbers.
            List<ReceivedDataItemCheckPositionData> itemsOutOfRange = InfoDataPosition.CheckRangeInputValue();

            if (0 < itemsOutOfRange.Count)
            {
                List<string> message = [];

                message.Add(ResourceJapanese.AlertExistOutOfRangeData);

                List<int> numbersData = [];
                foreach (var item in itemsOutOfRange)
                {
                    numbersData.Add(item.NumberPosition);
                }

                // The result looks like the position label, a half-width space, then the numbers
                // joined by commas, for example "label 3,7".
                message.Add(ResourceJapanese.PositionDataNameNumber + ResourceNotLanguage.HalfSpace + string.Join(ResourceNotLanguage.Comma, numbersData));

                isShow = true;
                await ShowAlert(string.Join(Environment.NewLine, message));
            }

            return isShow;
        }

        private async Task<bool> ShowMessageUnnecessaryTransferAsync()
        {
            bool isShow = false;
            if (!InfoDataPosition.IsChangedPositionData())
            {
                isShow = true;
                await ShowAlert(ResourceJapanese.SendPositionDataNothing);
            }

            return isShow;
        }

        /// <summary>
        /// When this returns true, the transfer continues only through the OK handler, which calls
        /// Transfer after the user confirms.
        /// </summary>
        private async Task<bool> ShowMessageLimitTorqueDriveAsync()
        {
            bool isShow = false;
            if (InfoDataPosition.IsNeededConfirmationLimitTorqueDrive())
            {
                isShow = true;
                // The handlers are added each time the dialog opens and removed in
                // HideMessageLimitTorqueDrive, so they never pile up over repeated sends.
                _messageLimitTorqueDrive.OnClickButtonOk += ClickButtonOkLimitTorqueDrive;
                _messageLimitTorqueDrive.OnClickButtonCancel += ClickButtonCancelLimitTorqueDrive;
                await _messageLimitTorqueDrive.ShowAsync();
            }

            return isShow;
        }

        private void ClickButtonOkLimitTorqueDrive(object? sender, EventArgs e)
        {
            HideMessageLimitTorqueDrive();
            Transfer();
        }

        private void ClickButtonCancelLimitTorqueDrive(object? sender, EventArgs e)
        {
            HideMessageLimitTorqueDrive();
        }

        private void HideMessageLimitTorqueDrive()
        {
            _messageLimitTorqueDrive.OnClickButtonOk -= ClickButtonOkLimitTorqueDrive;
            _messageLimitTorqueDrive.OnClickButtonCancel -= ClickButtonCancelLimitTorqueDrive;
            _messageLimitTorqueDrive.HideAsync();
        }

        #endregion

        #region 転送

        private void Transfer()
        {
            // The slave address is shown one lower than the stored value, so a stored 2 appears as
            // 1 in the confirmation text.
            var messageConfirmTransfer = string.Format(ResourceJapanese.MessagePositionTransferCheck, _addressSlave - 1);
            if (_isOffline)
            {
                messageConfirmTransfer = ResourceJapanese.MessagePositionTransferCheckOffline;
            }

            ShowPopupMenu(
                      ResourceJapanese.Confirmation,
                      messageConfirmTransfer,
                      OnMessageTransferPopupButtonClicked,
                      new Button[] { Button.No, Button.Yes });
        }

        private async Task OnMessageTransferPopupButtonClicked(Button button)
        {
            ClosePopupMenu();

            if (button == Button.Yes)
            {
                _workingPopup?.ShowPopup(ResourceJapanese.MessagePositionTransrating);

                #region 転送先コンポーネントID取得

                var idTarget = default(ushort?);
                if (_isOffline)
                {
                    _selectTargetList = InfoDataPosition.GetTransferTargetList().OrderBy(p => p.Key).ToDictionary();
                    _isVisibleTransferTargetPopup = true;

                    var taskCompletionSource = new TaskCompletionSource<ushort?>();
                    // The offline flow waits here for the user to pick a target component from the
                    // popup; a null result means the pick was cancelled and the working popup is
                    // closed without sending.
                    _onTransferTargetComponentButtonClicked += (e) =>
                    {
                        // The handler clears itself after the first result, so a second button
                        // click cannot call SetResult twice on the same completion source, which
                        // would throw.
                        taskCompletionSource!.SetResult(e);
                        _onTransferTargetComponentButtonClicked = (_) => { };
                        _isVisibleTransferTargetPopup = false;

                        RequestRender();
                    };

                    // This await holds the Yes-handler open until the target popup answers, so the
                    // working popup stays visible behind it the whole time.
                    idTarget = await taskCompletionSource.Task;
                    if (!idTarget.HasValue)
                    {
                        _workingPopup?.HidePopup();
                        _workingPopup?.SetStatus(false, false);
                        return;
                    }
                }
                else
                {
                    idTarget = _connectionManager.GetIdTargetFunc(_ipAddressController, _addressSlave);
                }

                #endregion

                if (idTarget.HasValue)
                {
                    // Starting the transfer only queues the work; success or failure arrives later
                    // in InfoDataPosition_ReceivedResultTransferDataPosition, which reads
                    // _typeMessageCompletedAsyncProcess to pick the message. The edited data came from the
                    // controller when online and from a file when offline (the functions layer checks
                    // the force unit and clears the controller first for file data).
                    var isTransfer = InfoDataPosition.TransferDataPosition(
                                                            idTarget!.Value,
                                                            _isOffline ? BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.SourcePositionData.FilePosition
                                                                       : BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.SourcePositionData.SlaveMachine);

                    if (isTransfer)
                    {
                        // The completion type must be set before the result event arrives, because
                        // the result handlers treat None as a monitoring error rather than a
                        // finished transfer.
                        _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.TransferPosition;
                    }
                    else
                    {
                        UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionTransrateFailureDataIllegular);
                    }
                }
            }
        }

        #endregion

        #region テスト運転・設定値クリア

        private async Task OnClickTestDriveAsync(MouseEventArgs e)
        {
            await System.Threading.Tasks.Task.Run(() => { });

            _supportMode = ResourceJapanese.TestMove;
            RequestRender();
        }

        /// <summary>
        /// クリアボタン押下時の処理を行います。
        /// </summary>
        /// <param name="e">マウス関連の状態クラス</param>
        private async Task OnClickClearAsync(MouseEventArgs e)
        {
            await System.Threading.Tasks.Task.Run(() => { });

            if (IsRestrictedDataEdit)
            {
                await ShowAlert(ResourceJapanese.AlertRestrictedDataEdit);
                return;
            }

            if (CurrentSession is not null && CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode == false)
            {
                await ShowAlert(ResourceJapanese.MessageAlarmMonitorModeClear);
                return;
            }

            // Clearing is offered only while online; offline, the click does nothing.
            if (!_isOffline)
            {
                await InvokeAsync(() =>
                {
                    ShowPopupMenu(
                    ResourceJapanese.Confirmation,
                    string.Format(ResourceJapanese.MessagePositionClearCheck, _addressSlave - 1),
                    OnMessageClearPopupButtonClicked,
                    [Button.No, Button.Yes]);
                });
            }
        }

        private Task OnMessageClearPopupButtonClicked(Button button)
        {
            ClosePopupMenu();

            if (button == Button.Yes)
            {
                _workingPopup?.ShowPopup(ResourceJapanese.MessagePositionClearInProgress);

                var isUpdate = InfoDataPosition.ClearDataPositionAll();
                if (isUpdate)
                {
                    _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.Clear;
                }
                else
                {
                    UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionClearFailure);
                }
            }

            return Task.CompletedTask;
        }

        #endregion

        /// <summary>
        /// 前ページの「表示情報選択」に移動
        /// </summary>
        private void OnClickPrev()
        {
            PageRoute routeData = PageRouteProvider.GetPageRoute(PageId.SELECT_DISPLAY_DATA);
            Navigation.NavigateTo($"/{routeData.Route}?displayno=28");
        }


        #region アクチュエータ全体共通イベント

        private void InfoDataPosition_ReceivedResultClearDataPosition(object? sender, ReceivedResultClearDataPositionEventArgs e)
        {
            if (e.IdTarget == _idTargetFunc)
            {
                var isCompleted = false;
                if (e.Result)
                {
                    // UpdateDataPosition returns false when the refresh cannot start. In that case
                    // the page finishes at once with the Update message. When it returns true,
                    // completion comes later through the update-result event.
                    if (!InfoDataPosition.UpdateDataPosition())
                    {
                        _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.Update;
                        isCompleted = true;
                    }
                }
                else
                {
                    // A failed result with no operation pending means the error came from
                    // background monitoring, so UpdateMessageCompleted shows the monitoring error
                    // message.
                    if (_typeMessageCompletedAsyncProcess != TypeMessageCompletedAsyncProcess.None)
                    {
                        isCompleted = true;
                    }
                }

                if (isCompleted)
                {
                    UpdateMessageCompleted(e.Result);
                }
            }
        }

        private void InfoDataPosition_ReceivedResultTransferDataPosition(object? sender, ReceivedResultTransferDataPositionEventArgs e)
        {
            if (e.IdTarget == _idTargetFunc)
            {
                var isCompleted = false;
                if (e.Result)
                {
                    ValueChangedCells.Clear();

                    // An offline save changes no displayed data, so no reload from the controller
                    // follows.
                    if (_isOffline)
                    {
                        // 保存は表示データに関わらないのでここで完了。
                        isCompleted = true;
                    }
                    else
                    {
                        if (!InfoDataPosition.UpdateDataPosition())
                        {
                            _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.Update;
                            isCompleted = true;
                        }
                    }
                }
                else
                {
                    if (_typeMessageCompletedAsyncProcess != TypeMessageCompletedAsyncProcess.None)
                    {
                        isCompleted = true;
                    }
                }

                if (isCompleted)
                {
                    UpdateMessageCompleted(e.Result);
                }
            }
        }

        private void InfoDataPosition_ReceivedResultUpdateDataPosition(object? sender, ReceivedResultUpdateDataPositionEventArgs e)
        {
            if (e.IdTarget == _idTargetFunc)
            {
                var isCompleted = false;
                if (e.Result)
                {
                    ValueChangedCells.Clear();

                    // The grid rows are rebuilt from freshly received data, which throws away any
                    // unsaved cell edits.
                    PositionData = CreateInitialDisplayPositionData(InfoDataPosition.DataPosition);

                    // Grid calls are started without waiting, so this event handler returns at
                    // once; the active cell then moves back to the first row and column.
                    _ = Task.Run(async () =>
                    {
                        #region キーステートを解除

                        // 値が変わっていないセルの編集(アクチュエータ情報更新)で、編集モードが残ることがあったのでここで解除
                        await _grid!.ClearCellSelectionAsync();

                        #endregion

                        await MoveActiveCellTo(0, 0);
                        return;
                    }).ConfigureAwait(true);

                    isCompleted = true;
                }
                else
                {
                    if (_typeMessageCompletedAsyncProcess != TypeMessageCompletedAsyncProcess.None)
                    {
                        isCompleted = true;
                    }
                }

                if (isCompleted)
                {
                    UpdateMessageCompleted(e.Result);
                }
            }
        }

        private void UpdateMessageCompleted(bool isResult)
        {
            if (_typeMessageCompletedAsyncProcess == TypeMessageCompletedAsyncProcess.Update)
            {
                UpdateWorkStatus(isResult, ResourceJapanese.MessagePositionUpdateSuccessful, ResourceJapanese.MessagePositionUpdateFailureConnect);
            }
            else if (_typeMessageCompletedAsyncProcess == TypeMessageCompletedAsyncProcess.TransferPosition)
            {
                UpdateWorkStatus(isResult, ResourceJapanese.MessagePositionTransrateSuccessful, ResourceJapanese.MessagePositionTransrateFailureConnect);
            }
            else if (_typeMessageCompletedAsyncProcess == TypeMessageCompletedAsyncProcess.Clear)
            {
                UpdateWorkStatus(isResult, ResourceJapanese.MessagePositionClearSuccessful, ResourceJapanese.MessagePositionClearFailureConnect);
            }
            else
            {
                // A visible working popup means a user operation was running, so the error is
                // shown in it. Otherwise the error came during page load and needs its own popup.
                if (_workingPopup is not null && _workingPopup!.IsVisible)
                {
                    UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionMonitorOccuredError);
                }
                else
                {
                    // ページ読み込み時にエラーが起こった場合
                    ShowPopupMenu(
                        ResourceJapanese.Error,
                        ResourceJapanese.MessagePositionMonitorOccuredError,
                        OnMessagePopupButtonClicked,
                        [Button.No]);
                }
            }

            // The type is reset to None so that later results from background monitoring are not
            // mistaken for this operation.
            _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;
            RequestRender();
        }

        #endregion

        #region テスト運転関連共通イベント

        private void ControlActuator_ReceivedResultOperateActuatorPosition(object? sender, ControlTestOperationActuatorEventArgs e)
        {
            if (e.IdTarget == this._idTargetFunc)
            {
                if (e.IsResult)   // 動作指示成功したらアクチュエータ状態更新完了を待たず指定した通りに動く
                {
                    if (_isContinuous)  // 1～n連続指定
                    {
                        // In continuous mode the grid follows the position the controller reports
                        // next. Moving stops only once the operation is reported as finished.
                        _selectPositionNo = ControlActuator!.NumberNextPosition[_idTargetFunc];
                        _ = InvokeAsync(async () => { await _grid!.ClearCellSelectionAsync(); await MoveActiveCellTo(_selectPositionNo, 0); });

                        if (e.IsOperated)
                        {
                            this._isActuatorMoving = false;
                        }
                    }
                    else
                    {
                        if (_selectPositionNo != ControlActuator!.NumberNextPosition[this._idTargetFunc] && _isAutoMoveStep)
                        {
                            // At the last row, or when the next row is inactive, the selection
                            // wraps back to the first row of the current run of active rows. For
                            // example, with rows 3 to 5 active and row 2 inactive, it goes from 5
                            // back to 3.
                            if (PositionData.Count <= _selectPositionNo + 1 || !PositionData[_selectPositionNo + 1].IsActive)
                            {
                                for (var i = _selectPositionNo; 0 < i; i--)
                                {
                                    if (!PositionData[i - 1].IsActive)
                                    {
                                        _selectPositionNo = i;
                                        break;
                                    }
                                    else if (i == 1 && PositionData[i - 1].IsActive)
                                    {
                                        _selectPositionNo = 0;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                _selectPositionNo++;
                            }

                            _ = InvokeAsync(async () => { await _grid!.ClearCellSelectionAsync(); await MoveActiveCellTo(_selectPositionNo, 0); });
                        }

                        // A next position of -1 means no further move is queued, so the moving
                        // flag is cleared.
                        if (ControlActuator!.NumberNextPosition[this._idTargetFunc] == -1)
                        {
                            this._isActuatorMoving = false;
                        }
                    }
                }

                RequestRender();
            }
        }

        private void ControlActuator_ReceivedResultClearAlarm(object? sender, ReceivedResultClearAlarmEventArgs e)
        {
            if (e.IdTarget == this._idTargetFunc)
            {
                this._isResettingAlarm = false;

                RequestRender();
            }
        }

        private void ControlActuator_ReceivedResultOperateActuatorServo(object? sender, ControlTestOperationActuatorEventArgs e)
        {
            if (e.IdTarget == this._idTargetFunc)
            {
                this._isChangingServo = false;

                RequestRender();
            }
        }

        private void ControlActuator_ReceivedResultOperateActuatorHome(object? sender, ControlTestOperationActuatorEventArgs e)
        {
            if (e.IdTarget == this._idTargetFunc)
            {
                if (e.IsOperated)
                {
                    this._isActuatorMoving = false;

                    RequestRender();
                }
            }
        }

        private void ControlActuator_ReceivedResultOperateActuatorInching(object? sender, ControlTestOperationActuatorEventArgs e)
        {
            if (e.IdTarget == this._idTargetFunc)
            {
                if (e.IsOperated)
                {
                    this._isActuatorMoving = false;

                    RequestRender();
                }
            }
        }

        private void ControlActuator_ReceivedResultOperateActuatorJog(object? sender, ControlTestOperationActuatorEventArgs e)
        {
            if (e.IdTarget == this._idTargetFunc)
            {
                if (e.IsOperated)
                {
                    this._isActuatorMoving = false;

                    RequestRender();
                }
            }
        }

        private void ControlActuator_ReceivedResultOperateActuatorStop(object? sender, ControlTestOperationActuatorEventArgs e)
        {
            if (e.IdTarget == this._idTargetFunc)
            {
                if (e.IsOperated)
                {
                    this._isOperatingStop = false;
                    this._isActuatorMoving = false;

                    RequestRender();
                }
            }
        }

        #endregion

        #region 転送フラグ問合せ

        private void ReceivedQuestion(object? sender, ReceivedQuestionTransferDataPositionEventArgs e)
        {
            var typeQuestion = e.CodeQuestion;
            if (typeQuestion == BranoFen.Windows.ElephantGui.IdMessageQuestionPositionControl.MessageQuestionSelectTypeUnitForce)
            {
                // The question is answered with the numeric value of the force unit enum, written
                // as text.
                e.SetAnswer(((int)_typeUnitForce!).ToString());
            }
            else if (typeQuestion == BranoFen.Windows.ElephantGui.IdMessageQuestionPositionControl.MessageQuestionSendPositionDataNumberOver)
            {
                if (_workingPopup is not null)
                {
                    _ = InvokeAsync(() =>
                    {
                        _workingPopup!.SwitchMessageWorkingToQuestion(ResourceJapanese.MessageQuestionSendPositionDataNumberOver.Replace("\r\n", "<br>"));

                        // The answer is polled every millisecond on a worker thread until the UI
                        // writes _answerQuestionTransfer. It is reset to empty afterwards so the
                        // next question waits for a fresh answer.
                        _ = Task.Run(async () =>
                        {
                            while (this._answerQuestionTransfer == string.Empty)
                            {
                                await Task.Delay(1);
                            }

                            e.SetAnswer(this._answerQuestionTransfer);
                            this._answerQuestionTransfer = string.Empty;
                        });
                    });
                }
            }
        }

        #endregion

        private async void Rendered()
        {
            // This method is async void, so an exception from the JS call is not returned to any
            // caller.
            await JS.InvokeVoidAsync("attachKeyDownEvent");
        }

        // カスタム用ラジオボタン変更時のイベントハンドラ
        private void OnChangeRadioSimple()
        {
            _hideForStandard = true;
            _allItemsMode = false;
            _isCustomizeItemDisabled = true;
            _notSimpleMode = false;
        }

        private void OnChangeRadioStandard()
        {
            _hideForStandard = true;
            _allItemsMode = false;
            _isCustomizeItemDisabled = true;
            _notSimpleMode = true;
        }

        private void OnChangeRadioAllItems()
        {
            _hideForStandard = false;
            _allItemsMode = true;
            _isCustomizeItemDisabled = true;
            _notSimpleMode = true;
        }

        private void OnChangeRadioCustomize()
        {
            _hideForStandard = false;
            _allItemsMode = false;
            _isCustomizeItemDisabled = false;
            _notSimpleMode = true;
        }

        #region 項目表示グループ処理

        private bool IsHidden(string customItemName)
        {
            if (_isHiddenLoadTransported && customItemName == "LoadTransported")
            {
                return true;
            }
            if (_isHiddenGainSet && customItemName == "GainSet")
            {
                return true;
            }
            if (_isHiddenCollisionDetection && customItemName == "CollisionDetection")
            {
                return true;
            }
            if (_isHiddenLimitTorqueDrive && customItemName == "LimitTorqueDrive")
            {
                return true;
            }
            if (_isHiddenSpeedPushing && customItemName == "SpeedPushing")
            {
                return true;
            }

            if (customItemName == "WidthPositioning")
            {
                return IsHiddenWidthPositioning();
            }

            // The pushing column is hidden when there is no data, or when its first limit range
            // has equal minimum and maximum, which leaves nothing to choose. It is shown when the
            // pushing item is missing. This check comes before the display-mode flags, so those
            // flags cannot override it.
            if (customItemName == FIELD_PUSHING_STR)
            {
                if (0 < InfoDataPosition.DataPosition.ListData.Count)
                {
                    var range = InfoDataPosition.DataPosition.ListData.First().ListItemData.FirstOrDefault(a => a.Attribute.TypeItem == BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeItemPositionData.Pushing)?.Attribute.LimitValues.First();

                    if (range is not null)
                    {
                        if (range.Minimum == range.Maximum)
                        {
                            return true;
                        }

                        return false;
                    }
                    return false;
                }
                return true;
            }

            // Simple and Standard modes hide every optional column not handled above. All Items
            // shows them, and Customize follows the checkboxes.
            if (_hideForStandard)
            {
                return true;
            }

            if (_allItemsMode)
            {
                return false;
            }

            return HideCustom(customItemName);
        }

        /// <summary>
        /// 幅決めできるかどうかで表示変える項目について表示するかを返します。
        /// </summary>
        /// <returns>非表示であればtrue</returns>
        private bool IsHiddenWidthPositioning()
        {
            // EC は拡張なし（EC No.0）と 3点治具（EC No.1）では幅決めしない。幅決めは 2点・3点の機能拡張（EC No.2）だけ
            if (_typeFunctionalExtensionEc.HasValue)
            {
                return _typeFunctionalExtensionEc == BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeFunctionalExtensionEc.Default
                    || _typeFunctionalExtensionEc == BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeFunctionalExtensionEc.Position3Special;
            }
            else
            {
                return false;
            }
        }

        private bool HideCustom(string customItemName)
        {
            // A name with no entry in _hideCustom counts as hidden. OnChangeCust indexes the
            // dictionary directly and throws for names that are not in it.
            if (!_hideCustom.ContainsKey(customItemName))
            {
                return true;
            }
            else
            {
                return _hideCustom[customItemName];
            }
        }
        private void OnChangeCust(string customItemName)
        {
            _hideCustom[customItemName] = !_hideCustom[customItemName];
        }

        // カスタムのチェックボックスオンオフ時のイベントハンドラ
        private void OnCustModeAcceleration()
        {
            OnChangeCust("ModeAcceleration");
        }

        private void OnCustLoadTransported()
        {
            OnChangeCust("LoadTransported");
        }

        private void OnCustGainSet()
        {
            OnChangeCust("GainSet");
        }

        private void OnCustZoneSignal()
        {
            OnChangeCust("Zone");
        }
        private void OnCustVibration()
        {
            OnChangeCust("Vibration");
        }
        private void OnCustModeStop()
        {
            OnChangeCust("ModeStop");
        }
        private void OnCustThreshold()
        {
            OnChangeCust("Threshold");
        }
        private void OnCustDestination()
        {
            OnChangeCust("Destination");
        }
        private void OnCustCollisionDetection()
        {
            OnChangeCust("CollisionDetection");
        }
        private void OnCustLimitTorqueDrive()
        {
            OnChangeCust("LimitTorqueDrive");
        }
        private void OnCustSpeedPushing()
        {
            OnChangeCust("SpeedPushing");
        }

        private bool CanEditPushing(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= PositionData.Count)
            {
                return false;
            }

            if (!_notSimpleMode)
            {
                return false;
            }

            ItemPositionDisplay item = PositionData[rowIndex];

            // 1-Lineコメントは対象外
            if (item.IsComment1Line)
            {
                return false;
            }

            if (!InfoDataPosition.EditablePushingEc(rowIndex))
            {
                return false;
            }

            return true;
        }

        private void UpdatePushingEditableState()
        {
            for (int rowIndex = 0; rowIndex < PositionData.Count; rowIndex++)
            {
                UpdatePushingEditableStateRow(rowIndex);
            }
            UpdateCellSettingsJson();
        }

        private void UpdatePushingEditableStateRow(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= PositionData.Count)
            {
                return;
            }

            // 編集可否判定
            bool canEdit = CanEditPushing(rowIndex);

            // 編集可否を設定
            SetCellSettings(
                rowIndex: rowIndex,
                fieldName: FIELD_PUSHING_STR,
                editable: !canEdit,
                preventEdit: null);
        }

        #endregion

        public string SimpleUneditableSelectors
        {
            get
            {
                if (_notSimpleMode)
                {
                    // This selector matches no element, so no columns are locked.
                    return ".dummy"; // 絶対にマッチしない。
                }

                // In Simple mode, visible columns 2 to 8 are locked; Range(2, 7) gives the seven
                // indices 2 through 8.
                var Range = Enumerable.Range(2, 7).ToList();

                return string.Join(
                    ResourceNotLanguage.Comma,
                    Range.Select(i => $"igx-grid-cell[data-visibleindex='{i}']"));
            }
        }

        public string TimeWaitUneditableSelectors
        {
            get
            {
                if (PositionData != null && 0 < PositionData.Count)
                {
                    // Rows with no destination, or a destination of -1, get their column-21
                    // wait-time cell locked. The row is matched by the position Number, so Number
                    // must equal the grid row index.
                    var rowIndices = PositionData
                        .Where(d => !d.NumberDestination.HasValue || d.NumberDestination == -1)
                        .Select(d => d.Number)
                        .ToList();

                    string format = "igx-grid-cell[aria-colindex='21'][data-rowindex='{0}']";

                    return string.Join(
                        ResourceNotLanguage.Comma,
                        rowIndices.Select(n => string.Format(format, n))
                    );
                }

                return string.Empty;
            }
        }

        public string EmptyLinesSelectors
        {
            get
            {
                if (PositionData == null)
                {
                    return string.Empty;
                }

                var rowIdices = PositionData.Where(p => p.IsEmpty).Select(p => p.Number).ToArray();

                return string.Join(
                    ResourceNotLanguage.Comma,
                    rowIdices.Select(i => $"igx-grid-cell[data-rowindex='{i}']"));
            }
        }

        private async Task OnSelectedAsync(FenvaVan.Blazor.Controls.IgbGridCellEventArgs e)
        {
            if (_grid == null)
            {
                return;
            }

            var cellType = e?.Detail?.Cell;
            if (cellType == null)
            {
                return;
            }

            var selectedRow = cellType.Id.RowIndex;
            string selectedField = cellType.Column.Field;
            int selectedColumn = GetColumnIndex(selectedField);
            var number = selectedRow;

            if (selectedColumn == 0)
            {
                ShowStatusMessage(string.Empty);
            }
            else if (selectedColumn == COLUMN_ID_COMMENT)
            {
                var RangeString = InputRangeString(selectedColumn, number);
                // The comment range is a count, and half of it is shown as the line capacity, so a
                // range of 32 shows 16. int.Parse throws if InputRangeString returns text that is
                // not a plain number for this column.
                var lineString = ((int.Parse(RangeString)) / 2).ToString();

                var statusMessage = string.Format(ResourceJapanese.PositionDataCommentStatusFormat, RangeString, lineString);

                ShowStatusMessage(statusMessage);
            }
            else
            {
                var RangeString = InputRangeString(selectedColumn, number);
                ShowStatusMessage(string.Format(ResourceJapanese.RangeInformationFormat, RangeString));
            }

            // The row index is applied to the grid's data list, which assumes no sorting or
            // filtering has reordered the rows.
            _selectedItem = ((List<ItemPositionDisplay>)_grid.Data!)[selectedRow];
            _selectedRow = selectedRow;
            _selectedColumn = selectedColumn;
            _selectedIgbGridCellEventArgs = e;
        }
    }
}
