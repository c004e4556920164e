using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.UserActivity;
using FenvaVan.Blazor.Controls;
using SelControllerLibrary.Enum;
using System.Text;
using Microsoft.JSInterop;
using SelControllerLibrary.Data;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit
{
	/// <summary>
	/// ポジションデータ編集
	/// </summary>
    public partial class PositionDataEdit : ComponentBase, IDisposable
    {
        #region 結果の受信
        /// <summary>ポジション移動を始めてから軸の移動をモニターで受け取ったか</summary>
        private bool _isSeenMovingAxisMulti = false;

        /// <summary>
        /// ポジションデータの読込み・転送、フラッシュROM書込みの結果を受け取る
        /// </summary>
        private void ReceivedResultAsyncProcess(object? sender, ReceivedResultAsyncProcessEventArgs e)
        {
            switch (e.NameProcess)
            {
                case NameAsyncProcess.UpdatePosition:
                    if (e.Result)
                    {
                        _listTransferErrorInfo.Clear();
                        ReupdateDisplayData();
                        InvokeAsync(async () => await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData()));
                    }
                    UpdateWorkStatus(e.Result, MSG_POSITION_UPDATE_SUCCESSFUL, MSG_POSITION_UPDATE_FAILURE_CONNECT);
                    break;
                case NameAsyncProcess.TransferPosition:
                    if (e.Result && e.RateProgress < 100)
                    {
                        _workingPopup?.SetStatus(true, false, string.Format(MSG_POSITION_TRANSRATING, e.RateProgress));
                        break;
                    }
                    if (_isOffline)
                    {
                        // The file's data went to the connected controller: the file is read through the page's own one again.
                        InfoDataPosition.SetControlSel(_controlSelManager);
                    }
                    if (e.Result)
                    {
                        // The transferred lines are now the controller's data: no cell is a change any more.
                        ReupdateDisplayData();
                        InvokeAsync(async () => await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData()));
                    }
                    else
                    {
                        _isExitPosition = false;
                    }
                    UpdateWorkStatus(e.Result, MSG_POSITION_TRANSRATE_SUCCESSFUL, MSG_POSITION_TRANSRATE_FAILURE_CONNECT);
                    break;
                case NameAsyncProcess.WriteFROM:
                    UpdateWorkStatus(e.Result, MSG_WRITE_FROM_SUCCESSFUL, MSG_WRITE_FROM_FAILURE);
                    break;
            }
            InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// 軸のモニターを受け取り、軸の状態の表示を更新する
        /// </summary>
        private void ReceivedResultAsyncProcess(object? sender, NameCmd nameCmd)
        {
            // A position move ends when, after the axes were seen moving, none of them moves any more.
            bool isMoving = ControlActuator.StatusInfoAxis.Values.Any(status => status.IsUsingServoAxis);
            if (_isMovingAxisMulti && isMoving)
            {
                _isSeenMovingAxisMulti = true;
            }
            else if (_isMovingAxisMulti && _isSeenMovingAxisMulti)
            {
                _isMovingAxisMulti = false;
                _isSeenMovingAxisMulti = false;
            }
            UpdateStatusDisplay();
        }
        #endregion

        #region 上部ボタン
        /// <summary>
        /// コントローラーからポジションデータを読み込み直す
        /// </summary>
        private async Task OnClickUpdateAsync(MouseEventArgs e)
        {
            if (_isOffline)
            {
                ShowPopupMenu("エラー", MSG_POSITION_UPDATE_INVALID_OFFLINE, OnMessagePopupButtonClicked, Button.Ok);
                return;
            }
            string message = InfoDataPosition.CheckIsChangeAllData() ? MSG_POSITION_UPDATE_CHECK_CHANGED_DATA : MSG_POSITION_UPDATE_CHECK;
            if (await AskAsync(message) == false)
            {
                return;
            }
            _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.Update;
            _workingPopup?.ShowPopup(MSG_POSITION_UPDATING);
            if (!InfoDataPosition.UpdateDataPosition(_axisGrpNo, _startPositionNo, _endPositionNo))
            {
                UpdateWorkStatus(false, string.Empty, MSG_POSITION_UPDATE_FAILURE);
            }
        }

        /// <summary>
        /// ポジションデータをファイルへ保存する（オンラインでは全データか読み込んだデータかを選ぶ）
        /// </summary>
        private async Task OnClickSaveAsync(MouseEventArgs e)
        {
            if (_isOffline)
            {
                if (await AskAsync(MSG_POSITION_SAVE_CHECK))
                {
                    await SaveFileSelPosition();
                }
                return;
            }
            _dialogSaveTargetSelect.ShowAsync();
        }

        /// <summary>保存対象の選択ダイアログのOK：true 全ポジションデータ、false 読み込んだデータのみ</summary>
        private async Task OnDialogSaveTargetSelectClickOk(bool isAll)
        {
            _isSaveAll = isAll;
            await InvokeAsync(SaveFileSelPosition);
        }

        /// <summary>
        /// ポジションデータをコントローラーへ転送する（ファイルのデータは範囲を入力して接続中のコントローラーへ）
        /// </summary>
        private async Task OnClickSendAsync(MouseEventArgs e)
        {
            if (_isOffline)
            {
                // The connected controller's axis group holds the range the file data may go to.
                string ipAddress = ConnectionManagerSel.Instance.IpAddressFromConnectPage;
                _dialogInputRange.SelectedAxisGrp = _axisGrpNo;
                _dialogInputRange.InfoAxisGrp[0] = InfoConnectionService.GetInfoAxisGrp(ipAddress, 1);
                _dialogInputRange.InfoAxisGrp[1] = InfoConnectionService.GetInfoAxisGrp(ipAddress, 2);
                _dialogInputRange.MaxNo = _dialogInputRange.InfoAxisGrp[_axisGrpNo - 1]?.MaxPositionNo ?? _infoAxisGrp.MaxPositionNo;
                _dialogInputRange.StartPositionNo = _startPositionNo;
                _dialogInputRange.EndPositionNo = Math.Min(_endPositionNo, _dialogInputRange.MaxNo);
                _dialogInputRange.OnDialogShow();
                return;
            }
            if (!InfoDataPosition.CheckIsChangeAllData())
            {
                ShowPopupMenu("確認", MSG_POSITION_TRANSFER_CANCEL_NOT_CHANGE, OnMessagePopupButtonClicked, Button.Ok);
                return;
            }
            if (await AskAsync(MSG_POSITION_TRANSFER_CHECK))
            {
                StartTransfer();
            }
        }

        /// <summary>
        /// 範囲入力ダイアログのOK：ファイルのポジションデータを接続中のコントローラーへ転送する
        /// </summary>
        private void OnDialogInputRangeOkButtonClicked()
        {
            int start = _dialogInputRange.StartPositionNo;
            int end = _dialogInputRange.EndPositionNo;
            byte axisGrpNo = _dialogInputRange.SelectedAxisGrp;
            string ipAddress = ConnectionManagerSel.Instance.IpAddressFromConnectPage;
            InfoAxisGrp? infoAxisGrpController = InfoConnectionService.GetInfoAxisGrp(ipAddress, axisGrpNo);
            string error = string.Empty;
            if (infoAxisGrpController is null)
            {
                error = MSG_ERROR_TRANSFER_OFFLINE_NO_INFO_AXIS_GRP;
            }
            else if (start > end)
            {
                error = MSG_ERROR_TRANSFER_OFFLINE_NUMBER_REVERSE;
            }
            else if (start < 1)
            {
                error = MSG_ERROR_TRANSFER_OFFLINE_NUMBER_SMALLER;
            }
            else if (infoAxisGrpController.MaxPositionNo < end)
            {
                error = MSG_ERROR_TRANSFER_OFFLINE_NUMBER_BIGGER;
            }
            else if (infoAxisGrpController.CntAxis < _infoAxisGrp.CntAxis)
            {
                error = MSG_ERROR_TRANSFER_OFFLINE_FILE_MAX_BIGGER;
            }
            if (!string.IsNullOrEmpty(error))
            {
                InvokeAsync(() => ShowPopupMenu("エラー", error, OnMessagePopupButtonClicked, Button.Ok));
                return;
            }
            // The file's data goes to the controller chosen on the connection page.
            InfoDataPosition.SetControlSel(SelCtrlManager.Instance.GetControlSel(ipAddress));
            _ipAddressController = ipAddress;
            StartTransfer(axisGrpNo, infoAxisGrpController!.CntAxis, start, end, infoAxisGrpController.MaxPositionNo);
            if (_typeMessageCompletedAsyncProcess != TypeMessageCompletedAsyncProcess.TransferPosition)
            {
                // Not started: the file stays with the page's own controller.
                InfoDataPosition.SetControlSel(_controlSelManager);
            }
        }

        /// <summary>
        /// 編集中の範囲のポジションデータをチェックして転送を始める（結果はReceivedResultAsyncProcessで受け取る）
        /// </summary>
        private void StartTransfer()
        {
            StartTransfer(_axisGrpNo, _infoAxisGrp.CntAxis, _startPositionNo, _endPositionNo, _infoAxisGrp.MaxPositionNo);
        }

        private void StartTransfer(byte axisGrpNo, int cntAxis, int startPositionNo, int endPositionNo, int maxPositionNo)
        {
            _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.TransferPosition;
            _workingPopup?.ShowPopup(string.Format(MSG_POSITION_TRANSRATING, 0));

            // Data errors are listed under the grid and stop the transfer.
            _listTransferErrorInfo.Clear();
            var checkData = InfoDataPosition.CheckDataPosition(true, startPositionNo, endPositionNo, 1, maxPositionNo, axisGrpNo);
            if (checkData is { Count: > 0 })
            {
                foreach (int positionNo in checkData.Keys)
                {
                    foreach (TypeItemPositionData errorItem in checkData[positionNo].Keys)
                    {
                        _listTransferErrorInfo.Add(new ErrorInfo(errorItem, positionNo, checkData[positionNo][errorItem]));
                    }
                }
                _isExitPosition = false;
                _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;
                UpdateWorkStatus(false, string.Empty, MSG_POSITION_TRANSRATE_CHECK_EXIST_DATA_ILLEGULAR);
                InvokeAsync(StateHasChanged);
                return;
            }

            if (!InfoDataPosition.TransferDataPosition(axisGrpNo, cntAxis, startPositionNo, endPositionNo))
            {
                _isExitPosition = false;
                _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;
                UpdateWorkStatus(false, string.Empty, MSG_POSITION_TRANSRATE_FAILURE_DATA_ILLEGULAR);
            }
        }

        /// <summary>フラッシュROM書込みの確認のOK：選んだデータをフラッシュROMへ書き込む</summary>
        private void FrashRomWriteConfirmOkClicked(bool isProgram, bool isSymbol, bool isPosition, bool isParameter)
        {
            _flashRomWriteConfirm.HidePopup();
            _workingPopup?.ShowPopup(MSG_WRITING_FROM);
            if (!InfoConnectionService.WriteFROM(_ipAddressController, isProgram, isSymbol, isPosition, isParameter))
            {
                _isExitPosition = false;
                UpdateWorkStatus(false, string.Empty, MSG_WRITE_FROM_FAILURE);
            }
            InvokeAsync(StateHasChanged);
        }

        /// <summary>フラッシュROM書込みの確認のキャンセル（離れる時の転送の後なら、そのままホームへ）</summary>
        private void FrashRomWriteConfirmCancelClicked()
        {
            _flashRomWriteConfirm.HidePopup();
            InvokeAsync(StateHasChanged);
            if (_isExitPosition)
            {
                _isExitPosition = false;
                Navigation.NavigateTo(PageRouteProvider.GetPageRoute(PageId.HOME).Route, forceLoad: false, replace: false);
            }
        }

        /// <summary>全軸を停止する</summary>
        private async Task OnClickStopActuatorAsync(MouseEventArgs e)
        {
            await Task.CompletedTask;
            List<int> listAxisNo = Enumerable.Range(1, _infoAxisGrp.CntAxis).ToList();
            _isContinuous = false;
            _isMovingAxisMulti = false;
            _isSeenMovingAxisMulti = false;
            if (!ControlActuator.StopActuator(listAxisNo))
            {
                ShowPopupMenu("エラー", "軸停止に失敗しました。", OnMessagePopupButtonClicked, Button.Ok);
            }
        }

        /// <summary>ファイルのプロパティを表示する</summary>
        private void OnClickInfo(MouseEventArgs e)
        {
            InfoFilePositionData? info = InfoDataPosition.GetInfoFilePositionData(false, _axisGrpNo, _fileNameOffline);
            if (info is null)
            {
                ShowPopupMenu("エラー", MSG_POSITION_SAVE_NO_POSITION_FILE_INFORMATION, OnMessagePopupButtonClicked, Button.Ok);
                return;
            }
            _comment = info.Comment;
            _saveDate = info.SaveDate;
            _controllerMainAppVersion = info.ControllerMainAppVersion;
            _controllerMainAppVerUpDate = info.ControllerMainAppVerUpDate;
            _controllerSerialCode = info.ControllerSerialCode;
            _toolVersion = string.Join(".", info.ToolVesion);
            _toolVerUpDate = info.ToolVerUpDate;
            _isFilePropertyVisible = true;
        }

        private void OnClickClose()
        {
            _isFilePropertyVisible = false;
            InvokeAsync(StateHasChanged);
        }

        /// <summary>前ページの「表示情報選択」に移動</summary>
        private void OnClickPrev(MouseEventArgs e)
        {
            var routeData = PageRouteProvider.GetPageRoute(PageId.SELECT_DISPLAY_DATA);
            Navigation.NavigateTo($"/{routeData.Route}?displayno={(int)PageId.SEL_POS_EDIT_PC}");
        }

        /// <summary>はい／いいえを尋ねる</summary>
        private async Task<bool> AskAsync(string message)
        {
            var userSelecting = new TaskCompletionSource<Button>();
            ShowPopupMenu("確認", message, async button => { userSelecting.SetResult(button); await Task.CompletedTask; }, Button.No, Button.Yes);
            Button result = await userSelecting.Task;
            ClosePopupMenu();
            return result == Button.Yes;
        }
        #endregion

        #region ファイル保存
        /// <summary>オンラインの保存で、読み込んだ範囲外のコントローラーのデータも含めるか</summary>
        private bool _isSaveAll = true;

        /// <summary>
        /// ポジションデータをファイルに保存してダウンロードする（ファイル情報とファイル名を入力する）
        /// </summary>
        private async Task SaveFileSelPosition()
        {
            string nameFile = _isOffline ? _fileNameOffline : string.Empty;
            InfoFilePositionData? infoSaveFilePositionData = InfoDataPosition.GetInfoFilePositionData(!_isOffline, _axisGrpNo, nameFile);
            TypeController typeController = _isOffline
                ? InfoSelCurrentOperation.TypeControllerFile
                : _controlSelManager?.FuncCom.GetTypeController() ?? InfoSelCurrentOperation.TypeControllerFile;
            string extension = InfoDataPosition.GetFileExtension(typeController);
            var saveResult = string.Empty;

            if (infoSaveFilePositionData is null)
            {
                saveResult = MSG_POSITION_SAVE_NO_POSITION_FILE_INFORMATION;
            }
            else if (string.IsNullOrEmpty(extension))
            {
                saveResult = MSG_POSITION_SAVE_NO_EXTENSIONS;
            }
            else
            {
                if (!_isOffline && _isSaveAll)
                {
                    // The controller's lines outside the edited range are saved as they are.
                    Dictionary<int, PositionData>? controllerData = InfoDataPosition.GetPositionData(true, _axisGrpNo, string.Empty);
                    foreach (PositionData line in controllerData?.Values ?? Enumerable.Empty<PositionData>())
                    {
                        if (line.Number < _startPositionNo || _endPositionNo < line.Number)
                        {
                            infoSaveFilePositionData.InfoAxisGrp.PositionData[line.Number] = line.Copy();
                        }
                    }
                }
                _saveComment = infoSaveFilePositionData.Comment;
                _saveControllerMainAppVersion = infoSaveFilePositionData.ControllerMainAppVersion;
                _saveControllerMainAppVerUpDate = infoSaveFilePositionData.ControllerMainAppVerUpDate;
                _saveControllerSerialCode = infoSaveFilePositionData.ControllerSerialCode;
                infoSaveFilePositionData.ToolVesion[0] = (byte)_saveInfoFilePopup.ToolVersion.Major;
                infoSaveFilePositionData.ToolVesion[1] = (byte)_saveInfoFilePopup.ToolVersion.Minor;
                infoSaveFilePositionData.ToolVesion[2] = (byte)_saveInfoFilePopup.ToolVersion.Build;
                infoSaveFilePositionData.ToolVesion[3] = (byte)_saveInfoFilePopup.ToolVersion.Revision;
                infoSaveFilePositionData.ToolVerUpDate = _saveInfoFilePopup.ToolVerUpDate;

                // File Info ポップウィンドを表示（nullはキャンセル）
                var taskSaveInfoCompletionSource = new TaskCompletionSource<string>();
                _onSaveInfoFileComponentButtonClicked = (comment) =>
                {
                    _onSaveInfoFileComponentButtonClicked = _ => { };
                    _isSaveInfoFileVisible = false;
                    taskSaveInfoCompletionSource.TrySetResult(comment);
                    StateHasChanged();
                };
                _isSaveInfoFileVisible = true;
                StateHasChanged();
                var fileComment = await taskSaveInfoCompletionSource.Task;
                if (fileComment is null)
                {
                    _isExitPosition = false;
                    return;
                }

                // ファイル名入力ポップウィンドを表示（nullはキャンセル）
                _textInputEndStr = "." + extension;
                var taskTextInputCompletionSource = new TaskCompletionSource<string>();
                _onTextInputComponentButtonClicked = (name) =>
                {
                    _onTextInputComponentButtonClicked = _ => { };
                    _visibleTextInputPopup = false;
                    taskTextInputCompletionSource.TrySetResult(name);
                    StateHasChanged();
                };
                _visibleTextInputPopup = true;
                StateHasChanged();
                var filename = await taskTextInputCompletionSource.Task;
                if (filename is null)
                {
                    _isExitPosition = false;
                    return;
                }

                _workingPopup?.ShowPopup(MSG_POSITION_SAVING);
                // Saved to a temporary file, converted to Shift-JIS and handed to the browser as a download.
                var tempFileName = Guid.NewGuid().ToString().ToLower().Replace("-", null) + "." + extension;
                var tempPath = Path.Combine(TEMP_DIR_NAME, tempFileName);
                Directory.CreateDirectory(TEMP_DIR_NAME);
                infoSaveFilePositionData.Comment = fileComment;
                saveResult = InfoDataPosition.SaveFileDataPosition(tempPath, !_isOffline, infoSaveFilePositionData);
                if (string.IsNullOrEmpty(saveResult))
                {
                    string fileReadString = await File.ReadAllTextAsync(tempPath);
                    await File.WriteAllTextAsync(tempPath, fileReadString, Encoding.GetEncoding("shift_jis"));
                    using (var dataStream = File.OpenRead(tempPath))
                    {
                        using var streamRef = new DotNetStreamReference(dataStream);
                        await JS.InvokeVoidAsync("downloadFileFromStream", filename + "." + extension, streamRef);
                    }
                    if (_isOffline)
                    {
                        // The file's saved state is now the edited data.
                        InfoDataPosition.DataPosition = InfoDataPosition.DataPosition;
                        ReupdateDisplayData();
                        await _pageTransitionLock.SetIsNavigationAllowed(true);
                    }
                }
                if (File.Exists(tempPath))
                {
                    File.Delete(tempPath);
                }
            }
            if (!string.IsNullOrEmpty(saveResult))
            {
                _workingPopup?.ShowPopup(MSG_POSITION_SAVING);
                _isExitPosition = false;
            }
            _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;
            UpdateWorkStatus(string.IsNullOrEmpty(saveResult), MSG_POSITION_SAVE_SUCCESSFUL, string.IsNullOrEmpty(saveResult) ? MSG_POSITION_SAVE_FAILURE : saveResult);
        }
        #endregion

        #region 軸の設定値
        private void OnChangeIsDisplayInfoAxis(IgbCheckboxChangeEventArgs e)
        {
            _isDisplayInfoAxis = e.Detail.Checked;
        }

        private void OnChangeVelInput(IgbComponentValueChangedEventArgs e)
        {
            int vel = int.TryParse(e.Detail, out int value) ? Math.Clamp(value, MIN_SPEED, MAX_SPEED) : _paramAxisCtrl.Vel;
            _paramAxisCtrl.Vel = vel;
            _settingVelValue = vel.ToString();
        }

        private void OnChangeAccInput(IgbComponentValueChangedEventArgs e)
        {
            decimal acc = decimal.TryParse(e.Detail, out decimal value) ? Math.Clamp(value, MIN_ACCELERATION, MAX_ACCELERATION) : _paramAxisCtrl.Acc;
            _paramAxisCtrl.Acc = acc;
            _settingAccValue = acc.ToString(FORMAT_TWO_DECIMAL_POINT);
        }

        private void OnChangeDclInput(IgbComponentValueChangedEventArgs e)
        {
            decimal dcl = decimal.TryParse(e.Detail, out decimal value) ? Math.Clamp(value, MIN_DECELERATION, MAX_DECELERATION) : _paramAxisCtrl.Dcl;
            _paramAxisCtrl.Dcl = dcl;
            _settingDclValue = dcl.ToString(FORMAT_TWO_DECIMAL_POINT);
        }

        private void OnChangeIncInput(IgbComponentValueChangedEventArgs e)
        {
            decimal inch = decimal.TryParse(e.Detail, out decimal value) ? Math.Clamp(value, MIN_INCHING, MAX_INCHING) : DEF_INCHING;
            _paramAxisCtrl.Inch = inch;
            _settingIncValue = inch.ToString(FORMAT_THREE_DECIMAL_POINT);
        }

        private void UpdateTypeMoveSelValue(ChangeEventArgs e)
        {
            if (int.TryParse(e.Value?.ToString(), out int value) && Enum.IsDefined(typeof(TypeMoveSel), value))
            {
                _typeMoveSel = (TypeMoveSel)value;
            }
        }

        /// <summary>一斉操作のチェックした軸の番号（1から）</summary>
        private void GenerateTargetAxisNoOperate(List<int> listTargetAxisNo)
        {
            bool[] isTarget = [_isTargetAxis1, _isTargetAxis2, _isTargetAxis3, _isTargetAxis4,
                _isTargetAxis5, _isTargetAxis6, _isTargetAxis7, _isTargetAxis8];
            for (int i = 0; i < _infoAxisGrp.CntAxis && i < isTarget.Length; i++)
            {
                if (isTarget[i])
                {
                    listTargetAxisNo.Add(i + 1);
                }
            }
        }
        #endregion

        #region 原点復帰
        private async Task OnClickHomeReturnAxis5Async(MouseEventArgs e) => await ReturnHome(5);
        private async Task OnClickHomeReturnAxis6Async(MouseEventArgs e) => await ReturnHome(6);
        private async Task OnClickHomeReturnAxis7Async(MouseEventArgs e) => await ReturnHome(7);
        private async Task OnClickHomeReturnAxis8Async(MouseEventArgs e) => await ReturnHome(8);

        /// <summary>確認してから1軸を原点復帰する</summary>
        private async Task ReturnHome(int tgtAxisNo)
        {
            if (_isOffline)
            {
                return;
            }
            if (_infoAxisGrp.infoAxes[tgtAxisNo - 1].TypeSynchro == TypeSynchro.Slave)
            {
                _workingPopup?.ShowPopup(Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
                _workingPopup?.SetStatus(false, false, Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
                return;
            }
            if (!ControlActuator.StatusInfoAxis.ContainsKey(tgtAxisNo))
            {
                _workingPopup?.ShowPopup(MSG_INVALID_AXIS_OPERATION);
                _workingPopup?.SetStatus(false, false, MSG_INVALID_AXIS_OPERATION);
                return;
            }
            if (await AskAsync(string.Format(MSG_CONFIRM_ORIGIN, tgtAxisNo)) == false)
            {
                return;
            }
            if (!ControlActuator.ReturnHome([tgtAxisNo]))
            {
                _workingPopup?.ShowPopup(MSG_FAILURE_RETURNHOME);
                _workingPopup?.SetStatus(false, false, MSG_FAILURE_RETURNHOME);
            }
        }
        #endregion

        #region ジョグ・インチング
        private async Task OnClickBackJogInchingAxis1Async(MouseEventArgs e) => await JogInchingAxis(1, false);
        private async Task OnClickBackJogInchingAxis2Async(MouseEventArgs e) => await JogInchingAxis(2, false);
        private async Task OnClickBackJogInchingAxis3Async(MouseEventArgs e) => await JogInchingAxis(3, false);
        private async Task OnClickBackJogInchingAxis4Async(MouseEventArgs e) => await JogInchingAxis(4, false);
        private async Task OnClickBackJogInchingAxis5Async(MouseEventArgs e) => await JogInchingAxis(5, false);
        private async Task OnClickBackJogInchingAxis6Async(MouseEventArgs e) => await JogInchingAxis(6, false);
        private async Task OnClickBackJogInchingAxis7Async(MouseEventArgs e) => await JogInchingAxis(7, false);
        private async Task OnClickBackJogInchingAxis8Async(MouseEventArgs e) => await JogInchingAxis(8, false);
        private async Task OnClickForwardJogInchingAxis1Async(MouseEventArgs e) => await JogInchingAxis(1, true);
        private async Task OnClickForwardJogInchingAxis2Async(MouseEventArgs e) => await JogInchingAxis(2, true);
        private async Task OnClickForwardJogInchingAxis3Async(MouseEventArgs e) => await JogInchingAxis(3, true);
        private async Task OnClickForwardJogInchingAxis4Async(MouseEventArgs e) => await JogInchingAxis(4, true);
        private async Task OnClickForwardJogInchingAxis5Async(MouseEventArgs e) => await JogInchingAxis(5, true);
        private async Task OnClickForwardJogInchingAxis6Async(MouseEventArgs e) => await JogInchingAxis(6, true);
        private async Task OnClickForwardJogInchingAxis7Async(MouseEventArgs e) => await JogInchingAxis(7, true);
        private async Task OnClickForwardJogInchingAxis8Async(MouseEventArgs e) => await JogInchingAxis(8, true);
        private async Task OnMouseUpJogInchingAxis1Async(MouseEventArgs e) => await StopJog();
        private async Task OnMouseUpJogInchingAxis2Async(MouseEventArgs e) => await StopJog();
        private async Task OnMouseUpJogInchingAxis3Async(MouseEventArgs e) => await StopJog();
        private async Task OnMouseUpJogInchingAxis4Async(MouseEventArgs e) => await StopJog();
        private async Task OnMouseUpJogInchingAxis5Async(MouseEventArgs e) => await StopJog();
        private async Task OnMouseUpJogInchingAxis6Async(MouseEventArgs e) => await StopJog();
        private async Task OnMouseUpJogInchingAxis7Async(MouseEventArgs e) => await StopJog();
        private async Task OnMouseUpJogInchingAxis8Async(MouseEventArgs e) => await StopJog();

        private async Task OnClickBackJogInchingMultiAxisAsync(MouseEventArgs e) => await UiProcKeyDownInching(false, 0);
        private async Task OnClickForwardJogInchingMultiAxisAsync(MouseEventArgs e) => await UiProcKeyDownInching(true, 0);
        private async Task OnMouseUpJogInchingMultiAxisAsync(MouseEventArgs e) => await StopJog();

        /// <summary>1軸をジョグ・インチングする（設定の速度・加減速度・インチング距離で）</summary>
        private async Task JogInchingAxis(int tgtAxisNo, bool isPlus)
        {
            if (_isOffline)
            {
                return;
            }
            if (_infoAxisGrp.infoAxes[tgtAxisNo - 1].TypeSynchro == TypeSynchro.Slave)
            {
                _workingPopup?.ShowPopup(Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
                _workingPopup?.SetStatus(false, false, Properties.ResourceJapanese.MessageAlarmOperateSynchroSlaveAxis);
                return;
            }
            var paramAxisCtrl = new ParameterAxisCtrl
            {
                TgtAxisNo = [tgtAxisNo],
                IsPlus = isPlus,
                TypMov = (byte)_typeMoveSel,
                // A speed of 0 means none has been set: the axis group's default speed is used.
                Vel = _paramAxisCtrl.Vel == 0 ? _infoAxisGrp.DefSpeed : _paramAxisCtrl.Vel,
                Acc = _paramAxisCtrl.Acc,
                Dcl = _paramAxisCtrl.Dcl,
                Inch = _paramAxisCtrl.Inch,
            };
            await JogInching(paramAxisCtrl, false);
        }

        /// <summary>
        /// ジョグ（インチング距離0）・インチングを始める。ジョグはボタンを離すと止める
        /// </summary>
        private async Task JogInching(ParameterAxisCtrl paramAxisCtrl, bool isMulti)
        {
            await Task.CompletedTask;
            bool isJog = paramAxisCtrl.Inch == 0m;
            if (!ControlActuator.OperateJogInching(paramAxisCtrl))
            {
                string message = isJog ? MSG_FAILURE_JOG : MSG_FAILURE_INCHING;
                _workingPopup?.ShowPopup(message);
                _workingPopup?.SetStatus(false, false, message);
                return;
            }
            if (isJog)
            {
                _TargetAxisJog = [.. paramAxisCtrl.TgtAxisNo];
                _isMovingAxisJog = true;
            }
        }

        /// <summary>ジョグ中の軸を止める（インチングは設定の距離を動いて止まる）</summary>
        private async Task StopJog()
        {
            await Task.CompletedTask;
            if (!_isMovingAxisJog)
            {
                return;
            }
            _isMovingAxisJog = false;
            List<int> listAxisNo = _TargetAxisJog;
            _TargetAxisJog = [];
            ControlActuator.StopActuator(listAxisNo);
        }
        #endregion

        #region ティーチング・ポジション移動
        private async Task OnClickTPAxis1Async(MouseEventArgs e) => await TeachPosition([1]);
        private async Task OnClickTPAxis2Async(MouseEventArgs e) => await TeachPosition([2]);
        private async Task OnClickTPAxis3Async(MouseEventArgs e) => await TeachPosition([3]);
        private async Task OnClickTPAxis4Async(MouseEventArgs e) => await TeachPosition([4]);
        private async Task OnClickTPAxis5Async(MouseEventArgs e) => await TeachPosition([5]);
        private async Task OnClickTPAxis6Async(MouseEventArgs e) => await TeachPosition([6]);
        private async Task OnClickTPAxis7Async(MouseEventArgs e) => await TeachPosition([7]);
        private async Task OnClickTPAxis8Async(MouseEventArgs e) => await TeachPosition([8]);

        private async Task OnClickTPMultiAxisAsync(MouseEventArgs e)
        {
            var listAxisNo = new List<int>();
            GenerateTargetAxisNoOperate(listAxisNo);
            await TeachPosition(listAxisNo);
        }

        /// <summary>
        /// 軸の現在位置を選択したポジションの軸の値にする
        /// </summary>
        private async Task TeachPosition(List<int> listAxisNo)
        {
            int positionNo = await GetSelectedPositionNumberAsync();
            ItemPositionDisplay? row = PositionData.FirstOrDefault(x => x.Number == positionNo);
            if (row is null || listAxisNo.Count == 0)
            {
                return;
            }
            foreach (int axisNo in listAxisNo)
            {
                if (ControlActuator.StatusInfoAxis.TryGetValue(axisNo, out InfoAxisStatus? status) && axisNo <= row.SrcPositionData.Axis.Length)
                {
                    row.SrcPositionData.Axis[axisNo - 1] = status.CurrentPosition;
                    row.AddModifiedField($"Axis{axisNo}");
                }
            }
            InfoDataPosition.EditPositionLine(row.SrcPositionData.Copy());
            UpdateAllCellState();
            NotifyUpdateRow(positionNo);
            await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());
            StateHasChanged();
        }

        private async Task OnClickMVAxis1Async(MouseEventArgs e) => await MovePositionAxis(1);
        private async Task OnClickMVAxis2Async(MouseEventArgs e) => await MovePositionAxis(2);
        private async Task OnClickMVAxis3Async(MouseEventArgs e) => await MovePositionAxis(3);
        private async Task OnClickMVAxis4Async(MouseEventArgs e) => await MovePositionAxis(4);
        private async Task OnClickMVAxis5Async(MouseEventArgs e) => await MovePositionAxis(5);
        private async Task OnClickMVAxis6Async(MouseEventArgs e) => await MovePositionAxis(6);
        private async Task OnClickMVAxis7Async(MouseEventArgs e) => await MovePositionAxis(7);
        private async Task OnClickMVAxis8Async(MouseEventArgs e) => await MovePositionAxis(8);

        /// <summary>1軸を選択したポジションへ移動する（設定の速度・加減速度、ポジションに値があればその値で）</summary>
        private async Task MovePositionAxis(int tgtAxisNo)
        {
            var paramAxisCtrl = new ParameterAxisCtrl
            {
                TgtAxisNo = [tgtAxisNo],
                TypMov = (byte)_typeMoveSel,
                Vel = _paramAxisCtrl.Vel == 0 ? _infoAxisGrp.DefSpeed : _paramAxisCtrl.Vel,
                Acc = _paramAxisCtrl.Acc,
                Dcl = _paramAxisCtrl.Dcl,
            };
            await MovePosition(false, paramAxisCtrl, false);
        }
        #endregion

        #region グリッド操作
        /// <summary>セル編集中か（ブラウザの標準コンテキストメニューの表示に合わせて伝える）</summary>
        private bool IsCellEditing
        {
            get => _isCellEditing;
            set
            {
                _isCellEditing = value;
                InvokeAsync(async () => await JS.InvokeVoidAsync("SetVariableCellEditing", value));
            }
        }

        /// <summary>アクティブセルを移動する</summary>
        private async Task MoveActiveCellTo(int row, int col)
        {
            ActiveRowPrev = ActiveRow;
            ActiveColPrev = ActiveCol;
            ActiveRow = row;
            ActiveCol = col;
            await JS.InvokeVoidAsync("MoveActiveCellTo", row, col);
        }

        /// <summary>表示ページの行（0から）を選択する</summary>
        private void SelectRows(int rowIndex)
        {
            if (rowIndex < DisplayPositionData.Count)
            {
                SelectRows(new object[] { DisplayPositionData[rowIndex].Number });
            }
        }

        /// <summary>ポジションNo.の行を選択する</summary>
        private void SelectRows(object[] rowIds)
        {
            _selectRowIndexes = rowIds;
            _isSelectedRows = 0 < rowIds.Length;
            _grid.SelectRows(rowIds, true);
        }

        /// <summary>ポジションNo.の範囲の行を選択する</summary>
        private void SelectRangeRows(int startPositionNo, int endPositionNo)
        {
            if (startPositionNo > endPositionNo)
            {
                return;
            }
            SelectRows(Enumerable.Range(startPositionNo, endPositionNo - startPositionNo + 1).Cast<object>().ToArray());
        }

        /// <summary>グリッドの列名のポジションデータ項目</summary>
        private static TypeItemPositionData ConvertTypeItemPositionDataFromColumnName(string fieldName)
        {
            if (fieldName.StartsWith("Axis"))
            {
                return TypeItemPositionData.Axis;
            }
            return fieldName switch
            {
                "Number" => TypeItemPositionData.Number,
                "Vel" => TypeItemPositionData.Vel,
                "Acc" => TypeItemPositionData.Acc,
                "Dcl" => TypeItemPositionData.Dcl,
                "OutFnStr" or "OutFn" => TypeItemPositionData.OutFn,
                "OutNo" => TypeItemPositionData.OutNo,
                "OutPara1" => TypeItemPositionData.OutPara1,
                "OutPara2" => TypeItemPositionData.OutPara2,
                "Comment" => TypeItemPositionData.Comment,
                _ => TypeItemPositionData.NONE,
            };
        }

        /// <summary>
        /// 入力値をチェックする：数値の項目は数値で、コントローラーの項目属性の範囲と小数桁数に入ること（空は項目のクリア）
        /// </summary>
        private bool CheckInputValue(string text, int positionNo, TypeItemPositionData type)
        {
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }
            if (positionNo < _startPositionNo || _endPositionNo < positionNo)
            {
                return false;
            }
            InfoAttribute? attr = InfoDataPosition.GetAttirbutePosition(_axisGrpNo, type);
            switch (type)
            {
                case TypeItemPositionData.Comment:
                    return attr is null || attr.MaxLength <= 0 || Encoding.GetEncoding("shift_jis").GetByteCount(text) <= attr.MaxLength;
                case TypeItemPositionData.OutFn:
                    return int.TryParse(text, out int code) && Enum.IsDefined(typeof(CodeOutFunction), code);
                case TypeItemPositionData.Axis:
                case TypeItemPositionData.Vel:
                case TypeItemPositionData.Acc:
                case TypeItemPositionData.Dcl:
                case TypeItemPositionData.OutNo:
                case TypeItemPositionData.OutPara1:
                case TypeItemPositionData.OutPara2:
                    string number = text.Replace(Properties.ResourceNotLanguage.Comma, string.Empty);
                    if (!decimal.TryParse(number, out decimal value))
                    {
                        return false;
                    }
                    bool isInteger = type == TypeItemPositionData.Vel || type == TypeItemPositionData.OutNo;
                    int digitsDecimal = isInteger ? 0 : attr?.DigitsDecimal ?? 3;
                    if (decimal.Round(value, digitsDecimal) != value)
                    {
                        return false;
                    }
                    if (attr is not null && 0 < attr.MinValue.Length && value < attr.MinValue.Min())
                    {
                        return false;
                    }
                    if (attr is not null && 0 < attr.MaxValue.Length && attr.MaxValue.Max() < value)
                    {
                        return false;
                    }
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 貼り付けた値を表示データへ設定する（軸は補正した列番1～8の軸）
        /// </summary>
        private void SetValueToDisplayData(string value, int positionNo, TypeItemPositionData type, int colIdx)
        {
            ItemPositionDisplay row = PositionData.First(x => x.Number == positionNo);
            string text = value ?? string.Empty;
            switch (type)
            {
                case TypeItemPositionData.Axis:
                    if (1 <= colIdx && colIdx <= row.SrcPositionData.Axis.Length)
                    {
                        row.SrcPositionData.Axis[colIdx - 1] = decimal.TryParse(text, out decimal axis) ? axis : null;
                    }
                    break;
                case TypeItemPositionData.Vel: row.Vel = text; break;
                case TypeItemPositionData.Acc: row.Acc = text; break;
                case TypeItemPositionData.Dcl: row.Dcl = text; break;
                case TypeItemPositionData.OutFn: row.OutFn = int.TryParse(text, out int code) ? code : 0; break;
                case TypeItemPositionData.OutNo: row.OutNo = text; break;
                case TypeItemPositionData.OutPara1: row.OutPara1 = text; break;
                case TypeItemPositionData.OutPara2: row.OutPara2 = text; break;
                case TypeItemPositionData.Comment: row.Comment = text; break;
            }
        }

        /// <summary>
        /// 値の無くなった行：ポジションのデータをクリアし、変更の印を外す
        /// </summary>
        private void InputDefaultValuesOnEmptyRow(ItemPositionDisplay row)
        {
            row.ClearData();
            InfoDataPosition.ClearDataPosition([row.Number], _infoAxisGrp.CntAxis);
            UpdateAllCellState();
        }

        private async Task OnCellEditEnterAsync(IgbGridEditEventArgs e)
        {
            await Task.CompletedTask;
            ShowMenu = false;
            IsCellEditing = true;
        }

        private async Task OnCellEditExitAsync(IgbGridEditDoneEventArgs e)
        {
            await Task.CompletedTask;
            IsCellEditing = false;
        }

        /// <summary>入力値をチェックし、不正な値は入力を取り消す</summary>
        private async Task OnCellEditAsync(IgbGridEditEventArgs e)
        {
            await Task.CompletedTask;
            string field = e.Detail.Column?.Field ?? string.Empty;
            TypeItemPositionData type = ConvertTypeItemPositionDataFromColumnName(field);
            string text = ConvertEditValue(type, e.Detail.NewValue);
            int positionNo = Convert.ToInt32(e.Detail.PrimaryKey ?? e.Detail.RowID);
            if (!CheckInputValue(text, positionNo, type))
            {
                e.Detail.Cancel = true;
                ShowPopupMenu("エラー", "不正なデータのため、入力できません。", OnMessagePopupButtonClicked, Button.Ok);
            }
        }

        /// <summary>入力した値をポジションデータへ反映する</summary>
        private void OnCellEditDone(IgbGridEditDoneEventArgs e)
        {
            string field = e.Detail.Column?.Field ?? string.Empty;
            TypeItemPositionData type = ConvertTypeItemPositionDataFromColumnName(field);
            string text = ConvertEditValue(type, e.Detail.NewValue);
            int positionNo = Convert.ToInt32(e.Detail.PrimaryKey ?? e.Detail.RowID);
            ItemPositionDisplay? row = PositionData.FirstOrDefault(x => x.Number == positionNo);
            if (row is null || type == TypeItemPositionData.NONE || !CheckInputValue(text, positionNo, type))
            {
                return;
            }
            int colIdx = type == TypeItemPositionData.Axis && int.TryParse(field.Substring("Axis".Length), out int axisNo) ? axisNo : 0;
            SetValueToDisplayData(text, positionNo, type, colIdx);
            IsCellEditing = false;
            CommitRow(row, field);
        }

        /// <summary>編集した行をポジションデータへ反映し、変更の印と画面遷移の可否を更新する</summary>
        private void CommitRow(ItemPositionDisplay row, string field)
        {
            if (row.IsEmpty)
            {
                InputDefaultValuesOnEmptyRow(row);
            }
            else
            {
                InfoDataPosition.EditPositionLine(row.SrcPositionData.Copy());
                row.AddModifiedField(field);
                UpdateAllCellState();
            }
            NotifyUpdateRow(row.Number);
            InvokeAsync(async () =>
            {
                await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());
                StateHasChanged();
            });
        }

        /// <summary>編集値の文字列（出力ファンクションは名前を番号へ）</summary>
        private static string ConvertEditValue(TypeItemPositionData type, object? value)
        {
            string text = value?.ToString() ?? string.Empty;
            if (type == TypeItemPositionData.OutFn && !int.TryParse(text, out _))
            {
                foreach (CodeOutFunction code in Enum.GetValues(typeof(CodeOutFunction)))
                {
                    if (code.ToString().ToUpper() == text.ToUpper())
                    {
                        return ((int)code).ToString();
                    }
                }
                return string.IsNullOrEmpty(text) ? ((int)CodeOutFunction.Invalid).ToString() : text;
            }
            return text;
        }

        /// <summary>出力ファンクションの選択を反映する</summary>
        private void UpdateOutFnValue(IgbCellType cell, ChangeEventArgs e)
        {
            int positionNo = int.Parse(cell.Id.RowID);
            ItemPositionDisplay? row = PositionData.FirstOrDefault(x => x.Number == positionNo);
            if (row is null || !int.TryParse(e.Value?.ToString(), out int code))
            {
                return;
            }
            row.OutFn = code;
            cell.EditValue = row.OutFnStr;
            CommitRow(row, "OutFnStr");
        }

        private async Task OnShowMenuAsync(IgbGridContextMenuEventArgs e)
        {
            await Task.CompletedTask;
            ShowMenu = !IsCellEditing;
        }

        /// <summary>右クリックの位置にコンテキストメニューを出す（画面に収まるよう余白を取る）</summary>
        private async Task OnRightClickAsync(MouseEventArgs e)
        {
            await Task.CompletedTask;
            if (IsCellEditing)
            {
                return;
            }
            _menuX = Math.Max(e.ClientX, _menuMargin);
            _menuY = Math.Max(e.ClientY, _menuMargin);
            MenuX = $"{_menuX}px";
            MenuY = $"{_menuY}px";
            ShowMenu = true;
        }

        private async Task OnCellClickAsync(IgbGridCellEventArgs e)
        {
            await Task.CompletedTask;
            ShowMenu = false;
            UpdateStatusDisplay();
        }

        private async Task OnSelectedAsync(IgbGridCellEventArgs e)
        {
            await Task.CompletedTask;
            _isSelectedRows = false;
            UpdateStatusDisplay();
        }

        private async Task OnRangeSelectedAsync(IgbGridSelectionRangeEventArgs e)
        {
            await Task.CompletedTask;
            UpdateStatusDisplay();
        }

        private async Task OnActiveNodeChangeAsync(IgbActiveNodeChangeEventArgs e)
        {
            await Task.CompletedTask;
            if (e.Detail is null)
            {
                return;
            }
            ActiveRowPrev = ActiveRow;
            ActiveColPrev = ActiveCol;
            ActiveRow = (int)e.Detail.Row;
            ActiveCol = (int)e.Detail.Column;
        }
        #endregion
    }
}
