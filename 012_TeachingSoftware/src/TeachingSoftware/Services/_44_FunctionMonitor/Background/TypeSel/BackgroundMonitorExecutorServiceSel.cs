using SelControllerLibrary;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TeachingSoftware.Data;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;

namespace TeachingSoftware.Services._44_FunctionMonitor.Background.TypeSel
{
    /// <summary>
    /// Walks the connected controllers one at a time and, for each, runs a fixed chain of reads.
    /// Each stage's completion handler starts the next stage, so only one request is in flight per
    /// controller. The stages are system status, system error, axis monitor, axis error, servo
    /// additional data, maintenance data, robot-axis mileage (robot controllers only) and fieldbus
    /// axis registers. OnCompleted fires after the last controller; OnAborted fires on any failed
    /// step.
    /// </summary>
    public class BackgroundMonitorExecutorServiceSel(
        InfoConnectionService selInfoConnectionService
    ) : IBackgroundMonitorExecutorServiceSel
    {
        /// <summary>
        /// 通信接続用情報
        /// </summary>
        private readonly InfoConnectionService _selInfoConnectionService = selInfoConnectionService;

        /// <summary>
        /// コネクションマネージャ
        /// </summary>
        private readonly ConnectionManagerSel _selConnectionManager = ConnectionManagerSel.Instance;

        /// <summary>
        /// 尋ね先となるIPアドレス
        /// </summary>
        private string _ipAddressInq = string.Empty;

        /// <inheritdoc/>
        public async Task<bool> Start()
        {
            bool isExecute = false;
            // With an empty current address, IndexOf returns -1, so a fresh start begins at the
            // first connected controller.
            SetInqIpAddress();

            if (_ipAddressInq != string.Empty)
            {
                // Removing before adding keeps exactly one subscription when Start is called again
                // while a previous run left the handler attached.
                _selInfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
                _selInfoConnectionService.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;
                bool rtn = await _selInfoConnectionService.MonitorOnceAsyncSystemStutas(_ipAddressInq);

                if (rtn)
                {
                    isExecute = true;
                }
            }

            // The result is already known here, so wrapping it in a completed task only satisfies
            // the async signature.
            return await Task.FromResult(isExecute);

        }

        /// <inheritdoc/>
        public async Task Stop()
        {
            // The lookup uses the address current at the time of the stop, so handlers are removed
            // only from the controller being visited.
            ControlSelManager? ctrlSelManager = SelCtrlManager.Instance.GetControlSel(_ipAddressInq);
            _selInfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
            if (ctrlSelManager != null)
            {
                ctrlSelManager.FuncAxisOpe.RejectEventNoticeInfoAxisMonitor(Notice_InfoAxisMonitor);
                ctrlSelManager.FuncSystem.RejectEventFinishInqAxisError(Finished_InqAxisError);
                ctrlSelManager.FuncAxisOpe.RejectEventNoticeInfoServoAddData(Notice_InfoServoAddData);
                ctrlSelManager.FuncAxisOpe.RejectEventNoticeInfoDataMaintenance(Notice_InfoDataMaintenance);
                ctrlSelManager.FuncAxisOpe.RejectEventNoticeTotalMileageRsel(Notice_TotalMileageRsel);
                ctrlSelManager.FuncAxisOpe.RejectEventNoticeInfoEcAxisMonitor(Notice_InfoEcAxisMonitor);

            }
            // Raised on every call, including stops made from failure branches inside the stage
            // handlers.
            OnAborted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 存在するコントローラのIPアドレスから、情報を尋ねるコントローラのIPアドレスを特定する
        /// </summary>
        private void SetInqIpAddress()
        {
            // Picks the controller after the current one in the connected list. Example with list
            // [A, B, C]: current B gives C, current C gives empty (round finished), and a current
            // address no longer in the list gives A. An empty list also gives empty.
            List<string> ipcSelList = _selConnectionManager.GetInfoConnectedController();

            if (ipcSelList.Count > 0)
            {
                int noInfoInqNext = ipcSelList.IndexOf(_ipAddressInq);

                if (noInfoInqNext == -1)
                {
                    _ipAddressInq = ipcSelList[0];
                }
                else if (noInfoInqNext == ipcSelList.Count - 1)
                {
                    _ipAddressInq = string.Empty;
                }
                else
                {
                    _ipAddressInq = ipcSelList[noInfoInqNext + 1];
                }
            }
            else
            {
                _ipAddressInq = string.Empty;
            }

        }

        /// <summary>
        /// 通信処理結果取得
        /// </summary>
        /// <param name="sender">イベント通知したインスタンス</param>
        /// <param name="e">非同期処理の結果情報</param>
        private async void ReceivedResultAsyncProcess(
            object? sender,
            ReceivedResultAsyncProcessEventArgs e
        )
        {
            // Handles only the system-level stages; the later stages arrive through
            // controller-specific events.
            switch (e.NameProcess)
            {
                //システムstutasを取得し終わったら、システムエラーを尋ねる
                case NameAsyncProcess.UpdateSystemMonitor:
                    // The status monitor is one-shot for this pass, so it is stopped before the
                    // error inquiry is issued.
                    _selInfoConnectionService.StopMonitorSystemStutas(_ipAddressInq);
                    if (!_selInfoConnectionService.InqInfoSystemError(_ipAddressInq))
                    {
                        await Stop();
                    }
                    break;
                //システムエラーを取得し終わったら、各軸の情報を尋ねる
                case NameAsyncProcess.LoadSystemError:
                    // The controller may have disconnected between stages, which leaves no manager
                    // to continue with.
                    ControlSelManager? ctrlSelmanagerError = SelCtrlManager.Instance.GetControlSel(_ipAddressInq);
                    if (ctrlSelmanagerError == null)
                    {
                        await Stop();
                        return;
                    }

                    // From here on, progress is driven by the controller manager's events, so the
                    // system-level handler is detached. InqNextController attaches it again for
                    // the next controller.
                    _selInfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
                    InfoCtrl infoCtrlError = ctrlSelmanagerError.GetInfoCtrl();
                    byte noAxisError = 1;

                    // Starts the axis monitor only on the first existing axis among 1 and 2.
                    // Notice_InfoAxisMonitor continues with the following axis once this one
                    // reports.
                    for (; noAxisError <= 2; noAxisError++)
                    {
                        if (infoCtrlError.InfoControllerCom.InfoAxisGrp.ContainsKey(noAxisError))
                        {
                            // Removing before registering avoids a duplicate handler, which would
                            // advance the chain twice per notice.
                            ctrlSelmanagerError.FuncAxisOpe.RejectEventNoticeInfoAxisMonitor(Notice_InfoAxisMonitor);
                            ctrlSelmanagerError.FuncAxisOpe.RegistEventNoticeInfoAxisMonitor(Notice_InfoAxisMonitor);

                            // Coordinate-unit and robot axes need the specialised monitor call;
                            // every other axis type uses the plain one.
                            if (
                                infoCtrlError.InfoControllerCom.InfoAxisGrp[noAxisError].TypeAxis
                                    == TypeAxisSel.CRD_UNIT
                                || infoCtrlError.InfoControllerCom.InfoAxisGrp[noAxisError].TypeAxis
                                    == TypeAxisSel.ROBO
                            )
                            {
                                if (
                                    !await ctrlSelmanagerError
                                        .FuncAxisOpe
                                        .MonitorOnceAsyncSpecCrdUnit(noAxisError)
                                )
                                {
                                    await Stop();
                                }
                            }
                            else
                            {
                                if (
                                    !await ctrlSelmanagerError.FuncAxisOpe.MonitorOnceAsync(
                                        noAxisError
                                    )
                                )
                                {
                                    await Stop();
                                }
                            }

                            // Only one axis is started per step. A failed start has already called
                            // Stop, and breaking here keeps the loop counter at or below 2.
                            break;
                        }
                    }

                    // A counter above 2 means neither axis exists. The axis stages are then
                    // skipped and the chain goes straight to the fieldbus stage.
                    if (noAxisError > 2)
                    {
                        // Bit n-1 of PtnAxisEcAll marks fieldbus axis n as present. Example:
                        // 0x0005 means axes 1 and 3. Zero means there are no fieldbus axes, so
                        // this controller is finished.
                        if (infoCtrlError.InfoControllerCom.InfoEc.PtnAxisEcAll != 0x0000)
                        {
                            //エラー情報取得時のイベント通知情報を初期化
                            ctrlSelmanagerError.FuncAxisOpe.RejectEventNoticeInfoEcAxisMonitor(
                                Notice_InfoEcAxisMonitor
                            );
                            //イベント通知情報を登録
                            ctrlSelmanagerError.FuncAxisOpe.RegistEventNoticeInfoEcAxisMonitor(
                                Notice_InfoEcAxisMonitor
                            );
                            //最初のEC軸の監視を開始する
                            for (
                                byte noAxisEc = 1;
                                noAxisEc <= 16;
                                noAxisEc++
                            )
                            {
                                // Starts from the lowest set bit. The first register read is
                                // ErrorStatePrimary1, and Notice_InfoEcAxisMonitor walks the
                                // remaining registers from that point.
                                if (
                                    (
                                        infoCtrlError.InfoControllerCom.InfoEc.PtnAxisEcAll
                                        & (0x0001 << (noAxisEc - 1))
                                    ) != 0x0000
                                )
                                {
                                    if (
                                        !ctrlSelmanagerError.FuncAxisOpe.MonitorEcAxis(
                                            noAxisEc,
                                            TypeModbusRegister.ErrorStatePrimary1
                                        )
                                    )
                                    {
                                        await Stop();
                                    }

                                    break;
                                }
                            }
                        }
                        else
                        {
                            InqNextController();
                        }
                    }
                    break;
                // A monitor error on the system stage ends the whole run rather than skipping to
                // the next controller.
                case NameAsyncProcess.OccurredErrorSystemMonitor:
                    await Stop();
                    break;
            }
        }

        /// <summary>
        /// 軸情報取得時に通知された情報を取得する
        /// </summary>
        private async void Notice_InfoAxisMonitor(
            object? sender,
            NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>> e
        )
        {
            // Called once per finished axis monitor. It stops that axis's ad-hoc monitor, starts
            // the next existing axis, or moves on to the error inquiry once both axes are done.
            ControlSelManager? ctrlSelmanager = SelCtrlManager.Instance.GetControlSel(_ipAddressInq);
            if (ctrlSelmanager == null)
            {
                await Stop();
                return;
            }

            ctrlSelmanager.FuncAxisOpe.StopAdHocMonitor(e.Data.Key);
            InfoCtrl infoCtrl = ctrlSelmanager.GetInfoCtrl();
            // Resumes after the axis that just reported. A report for axis 2 gives 3, so the loop
            // is skipped and the next stage starts.
            byte noAxis = (byte)(e.Data.Key + 1);

            for (; noAxis <= 2; noAxis++)
            {
                if (infoCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noAxis))
                {
                    if (
                        infoCtrl.InfoControllerCom.InfoAxisGrp[noAxis].TypeAxis
                            == TypeAxisSel.CRD_UNIT
                        || infoCtrl.InfoControllerCom.InfoAxisGrp[noAxis].TypeAxis
                            == TypeAxisSel.ROBO
                    )
                    {
                        if (
                            !await ctrlSelmanager.FuncAxisOpe.MonitorOnceAsyncSpecCrdUnit(
                                noAxis
                            )
                        )
                        {
                            await Stop();
                        }
                    }
                    else
                    {
                        if (!await ctrlSelmanager.FuncAxisOpe.MonitorOnceAsync(noAxis))
                        {
                            await Stop();
                        }
                    }

                    break;
                }
            }

            // The monitor handler is detached before the error stage is registered, so a late axis
            // notice cannot start the chain again.
            if (noAxis > 2)
            {
                //軸情報取得時のイベント通知情報を初期化
                ctrlSelmanager.FuncAxisOpe.RejectEventNoticeInfoAxisMonitor(Notice_InfoAxisMonitor);
                //全軸取得完了時のイベント通知情報を初期化
                ctrlSelmanager.FuncSystem.RejectEventFinishInqAxisError(Finished_InqAxisError);
                //全軸取得完了時のイベント通知情報を登録
                ctrlSelmanager.FuncSystem.RegistEventFinishInqAxisError(Finished_InqAxisError);

                //アラーム情報を尋ねそびれないように注意する
                for (noAxis = 1; noAxis <= 2; noAxis++)
                {
                    if (infoCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noAxis))
                    {
                        // Only the first existing axis is queried here. Finished_InqAxisError
                        // queries the remaining axis.
                        if (!_selInfoConnectionService.InqInfoAxisError(_ipAddressInq, noAxis))
                        {
                            await Stop();
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 軸エラー情報取得完了時に通知された情報を取得する
        /// </summary>
        private async void Finished_InqAxisError(
            object? sender,
            FinishDataLoadingEventArgs<KeyValuePair<byte, InfoError[]>> e
        )
        {
            // Advances the axis-error inquiry to the next existing axis. When both axes are done,
            // it starts the servo additional-data stage.
            ControlSelManager? ctrlSelmanager = SelCtrlManager.Instance.GetControlSel(_ipAddressInq);
            if (ctrlSelmanager == null)
            {
                await Stop();
                return;
            }

            // This assignment is overwritten by the loop initialiser that follows.
            byte noAxis = e.Data.Key;
            InfoCtrl infoCtrl = ctrlSelmanager.GetInfoCtrl();

            //アラーム情報を尋ねそびれないように注意する
            for (noAxis = (byte)(e.Data.Key + 1); noAxis <= 2; noAxis++)
            {
                if (infoCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noAxis))
                {
                    if (!_selInfoConnectionService.InqInfoAxisError(_ipAddressInq, noAxis))
                    {
                        await Stop();
                    }

                    break;
                }
            }

            if (noAxis > 2)
            {
                //全軸取得完了時のイベント通知情報を初期化
                ctrlSelmanager.FuncSystem.RejectEventFinishInqAxisError(Finished_InqAxisError);

                //サーボアンプの追加情報を監視する
                ctrlSelmanager.FuncAxisOpe.RejectEventNoticeInfoServoAddData(
                    Notice_InfoServoAddData
                );
                // The handler is registered before the first request, so a reply arriving quickly
                // is not missed.
                ctrlSelmanager.FuncAxisOpe.RegistEventNoticeInfoServoAddData(
                    Notice_InfoServoAddData
                );

                for (noAxis = 1; noAxis <= 2; noAxis++)
                {
                    if (infoCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noAxis))
                    {
                        if (
                            !await ctrlSelmanager.FuncAxisOpe.MonitorServoAdditionalOnceAsync(
                                noAxis
                            )
                        )
                        {
                            await Stop();
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// モニタ情報取得時に通知された情報を取得する
        /// </summary>
        private async void Notice_InfoServoAddData(
            object? sender,
            NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoServoAddData>>> e
        )
        {
            // Same pattern as the axis monitor: stop the reporting axis, start the next one, then
            // hand over to the maintenance stage.
            ControlSelManager? ctrlSelmanager = SelCtrlManager.Instance.GetControlSel(_ipAddressInq);
            if (ctrlSelmanager == null)
            {
                await Stop();
                return;
            }

            ctrlSelmanager.FuncAxisOpe.StopAdHocMonitorServoAdditional(e.Data.Key);
            InfoCtrl infoCtrl = ctrlSelmanager.GetInfoCtrl();
            byte noAxis = (byte)(e.Data.Key + 1);

            for (; noAxis <= 2; noAxis++)
            {
                if (infoCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noAxis))
                {
                    if (!infoCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noAxis))
                    {
                        break;
                    }

                    if (
                        !await ctrlSelmanager.FuncAxisOpe.MonitorServoAdditionalOnceAsync(noAxis)
                    )
                    {
                        await Stop();
                    }

                    break;
                }
            }

            if (noAxis > 2)
            {
                //サーボアンプの追加情報のイベント通知情報を初期化
                ctrlSelmanager.FuncAxisOpe.RejectEventNoticeInfoServoAddData(
                    Notice_InfoServoAddData
                );
                //メンテナンス情報のイベント通知情報を初期化
                ctrlSelmanager.FuncAxisOpe.RejectEventNoticeInfoDataMaintenance(
                    Notice_InfoDataMaintenance
                );
                //メンテナンス情報のイベント通知情報を登録
                ctrlSelmanager.FuncAxisOpe.RegistEventNoticeInfoDataMaintenance(
                    Notice_InfoDataMaintenance
                );

                for (noAxis = 1; noAxis <= 2; noAxis++)
                {
                    if (infoCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noAxis))
                    {
                        if (
                            !await ctrlSelmanager.FuncAxisOpe.MonitorMaintenanceBackgroundOnceAsync(
                                noAxis
                            )
                        )
                        {
                            await Stop();
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// モニタ情報取得時に通知された情報を取得する
        /// </summary>
        private async void Notice_InfoDataMaintenance(
            object? sender,
            NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>> e
        )
        {
            // After the maintenance data for both axes, robot controllers go on to
            // per-physical-axis mileage. All other controllers go straight to the fieldbus stage.
            ControlSelManager? ctrlSelmanager = SelCtrlManager.Instance.GetControlSel(_ipAddressInq);
            if (ctrlSelmanager == null)
            {
                await Stop();
                return;
            }

            ctrlSelmanager.FuncAxisOpe.StopAdHocMonitorMaintenanceBackground(e.Data.Key);
            InfoCtrl infoCtrl = ctrlSelmanager.GetInfoCtrl();
            byte noAxis = (byte)(e.Data.Key + 1);

            for (; noAxis <= 2; noAxis++)
            {
                if (infoCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noAxis))
                {
                    if (!infoCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noAxis))
                    {
                        break;
                    }

                    if (
                        !await ctrlSelmanager.FuncAxisOpe.MonitorMaintenanceBackgroundOnceAsync(
                            noAxis
                        )
                    )
                    {
                        await Stop();
                    }

                    break;
                }
            }

            if (noAxis > 2)
            {
                //メンテナンス情報のイベント通知情報を初期化
                ctrlSelmanager.FuncAxisOpe.RejectEventNoticeInfoDataMaintenance(
                    Notice_InfoDataMaintenance
                );

                //制御本体機種がROBOTの場合、ロボット軸の累計値を取得する必要がある
                bool blnInqDone = false;
                if (infoCtrl.InfoControllerCom.TypeController == TypeController.ROBOT_CTRL)
                {
                    // Physical axes 1 to 8 map to array slots 0 to 7. A physical axis counts only
                    // when both its group-axis and logic-axis numbers are at least 1.
                    for (byte noAxisPhy = 1; noAxisPhy <= 8; noAxisPhy++)
                    {
                        // This reuses noAxis for the group-axis number. Because noAxis can then be
                        // 2 or less, the outer stage check has already been passed by this point.
                        noAxis = infoCtrl.InfoControllerCom.InfoAxesPhysical[noAxisPhy - 1].NoGroupAxis;
                        byte noAxisLogic = infoCtrl.InfoControllerCom.InfoAxesPhysical[noAxisPhy - 1].NoAxisLogic;
                        if (noAxis >= 1 && noAxisLogic >= 1)
                        {
                            //物理軸における累計値情報
                            ctrlSelmanager.FuncAxisOpe.RejectEventNoticeTotalMileageRsel(Notice_TotalMileageRsel);
                            ctrlSelmanager.FuncAxisOpe.RegistEventNoticeTotalMileageRsel(Notice_TotalMileageRsel);

                            if (!await ctrlSelmanager.FuncAxisOpe.MonitorTotalMileageRselOnceAsync(noAxisPhy))
                            {
                                await Stop();
                            }

                            //累計値取得処理が残っているため、取得開始を宣言しとく
                            blnInqDone = true;

                            // Only the first assigned physical axis is requested.
                            // Notice_TotalMileageRsel requests the rest and then starts the
                            // fieldbus stage itself.
                            break;
                        }
                    }

                }

                // If the mileage chain has started, it owns the hand-over to the fieldbus stage.
                // Starting it here as well would run that stage twice.
                if (!blnInqDone)
                {
                    if (infoCtrl.InfoControllerCom.InfoEc.PtnAxisEcAll != 0x0000)
                    {
                        //エラー情報取得時のイベント通知情報を初期化
                        ctrlSelmanager.FuncAxisOpe.RejectEventNoticeInfoEcAxisMonitor(
                            Notice_InfoEcAxisMonitor
                        );
                        //イベント通知情報を登録
                        ctrlSelmanager.FuncAxisOpe.RegistEventNoticeInfoEcAxisMonitor(
                            Notice_InfoEcAxisMonitor
                        );
                        //最初のEC軸の監視を開始する
                        for (
                            byte noAxisEc = 1;
                            noAxisEc <= 16;
                            noAxisEc++
                        )
                        {
                            if (
                                (
                                    infoCtrl.InfoControllerCom.InfoEc.PtnAxisEcAll
                                    & (0x0001 << (noAxisEc - 1))
                                ) != 0x0000
                            )
                            {
                                if (
                                    !ctrlSelmanager.FuncAxisOpe.MonitorEcAxis(
                                        noAxisEc,
                                        TypeModbusRegister.ErrorStatePrimary1
                                    )
                                )
                                {
                                    await Stop();
                                }

                                break;
                            }
                        }
                    }
                    else
                    {
                        InqNextController();
                    }
                }
            }
        }

        /// <summary>
        /// モニタ情報取得時に通知された情報を取得する
        /// </summary>
        private async void Notice_TotalMileageRsel(
            object? sender,
            NoticeInfoMonitorEventArgs<KeyValuePair<byte, uint>> e
        )
        {
            // Continues the mileage reads from the physical axis after the one that reported.
            // Above 8, it hands over to the fieldbus stage or to the next controller.
            ControlSelManager? ctrlSelmanager = SelCtrlManager.Instance.GetControlSel(_ipAddressInq);
            if (ctrlSelmanager == null)
            {
                await Stop();
                return;
            }

            ctrlSelmanager.FuncAxisOpe.StopAdHocMonitorTotalMileageRsel(e.Data.Key);
            InfoCtrl infoCtrl = ctrlSelmanager.GetInfoCtrl();
            // A report for physical axis 8 gives 9, so the search is skipped and the stage ends.
            byte noAxisPhy = (byte)(e.Data.Key + 1);

            for (; noAxisPhy <= 8; noAxisPhy++)
            {
                byte noAxis = infoCtrl.InfoControllerCom.InfoAxesPhysical[noAxisPhy - 1].NoGroupAxis;
                byte noAxisLogic = infoCtrl.InfoControllerCom.InfoAxesPhysical[noAxisPhy - 1].NoAxisLogic;
                if (noAxis >= 1 && noAxisLogic >= 1)
                {
                    if (!await ctrlSelmanager.FuncAxisOpe.MonitorTotalMileageRselOnceAsync(noAxisPhy))
                    {
                        await Stop();
                    }

                    break;
                }
            }

            if (noAxisPhy > 8)
            {
                //物理軸における累計値情報のイベント通知情報を初期化
                ctrlSelmanager.FuncAxisOpe.RejectEventNoticeTotalMileageRsel(Notice_TotalMileageRsel);

                if (infoCtrl.InfoControllerCom.InfoEc.PtnAxisEcAll != 0x0000)
                {
                    //エラー情報取得時のイベント通知情報を初期化
                    ctrlSelmanager.FuncAxisOpe.RejectEventNoticeInfoEcAxisMonitor(
                        Notice_InfoEcAxisMonitor
                    );
                    //イベント通知情報を登録
                    ctrlSelmanager.FuncAxisOpe.RegistEventNoticeInfoEcAxisMonitor(
                        Notice_InfoEcAxisMonitor
                    );
                    //最初のEC軸の監視を開始する
                    for (
                        byte noAxisEc = 1;
                        noAxisEc <= 16;
                        noAxisEc++
                    )
                    {
                        if (
                            (
                                infoCtrl.InfoControllerCom.InfoEc.PtnAxisEcAll
                                & (0x0001 << (noAxisEc - 1))
                            ) != 0x0000
                        )
                        {
                            if (
                                !ctrlSelmanager.FuncAxisOpe.MonitorEcAxis(
                                    noAxisEc,
                                    TypeModbusRegister.ErrorStatePrimary1
                                )
                            )
                            {
                                await Stop();
                            }

                            break;
                        }
                    }
                }
                else
                {
                    InqNextController();
                }
            }
        }

        /// <summary>
        /// モニタ情報取得時に通知された情報を取得する
        /// </summary>
        private async void Notice_InfoEcAxisMonitor(
            object? sender,
            NoticeInfoMonitorEventArgs<KeyValuePair<byte, InfoEcAxisMonitor>> e
        )
        {
            // Called once per fieldbus register read. It chooses the next register in the fixed
            // order below for the same axis. After SystemInformationCode, it moves to the next
            // axis whose bit is set in PtnAxisEcAll.
            ControlSelManager? ctrlSelmanager = SelCtrlManager.Instance.GetControlSel(_ipAddressInq);
            if (ctrlSelmanager == null)
            {
                await Stop();
                return;
            }
            InfoCtrl infoCtrl = ctrlSelmanager.GetInfoCtrl();

            // The reported axis and register are the position in the walk. Progress is taken from
            // the notice, not from stored state.
            InfoEcAxisMonitor infoEcAxisMonitor = e.Data.Value;

            byte noAxisEc = infoEcAxisMonitor.NoAxisEc;
            TypeModbusRegister typeModbus = TypeModbusRegister.ErrorStatePrimary1;
            TypeModbusRegister typeModbusMid = infoEcAxisMonitor.TypeModbus;

            // Registers with no Modbus address on this axis are skipped. The loop advances until
            // it finds a register that has an address, or until it leaves through the axis search
            // or the default case.
            while (true)
            {
                switch (typeModbusMid)
                {
                    //残りのエラー情報を取得する
                    case TypeModbusRegister.ErrorStatePrimary1:
                        typeModbus = TypeModbusRegister.ErrorStatePrimary2;
                        break;
                    case TypeModbusRegister.ErrorStatePrimary2:
                        typeModbus = TypeModbusRegister.ErrorMaintenanceSystem;
                        break;
                    case TypeModbusRegister.ErrorMaintenanceSystem:
                        typeModbus = TypeModbusRegister.ErrorStateMaintenance;
                        break;
                    case TypeModbusRegister.ErrorStateMaintenance:
                        typeModbus = TypeModbusRegister.WarningStateSystem;
                        break;
                    case TypeModbusRegister.WarningStateSystem:
                        typeModbus = TypeModbusRegister.WarningStateMaintenance;
                        break;
                    case TypeModbusRegister.WarningStateMaintenance:
                        typeModbus = TypeModbusRegister.WarningStateApplication;
                        break;
                    case TypeModbusRegister.WarningStateApplication:
                        typeModbus = TypeModbusRegister.ServoInformationCode;
                        break;
                    case TypeModbusRegister.ServoInformationCode:
                        typeModbus = TypeModbusRegister.MachineStatePrimary;
                        break;
                    case TypeModbusRegister.MachineStatePrimary:
                        typeModbus = TypeModbusRegister.MachineStateSystem;
                        break;
                    case TypeModbusRegister.MachineStateSystem:
                        typeModbus = TypeModbusRegister.MachineMaintenanceSystem;
                        break;
                    case TypeModbusRegister.MachineMaintenanceSystem:
                        typeModbus = TypeModbusRegister.MachineStateMaintenance;
                        break;
                    case TypeModbusRegister.MachineStateMaintenance:
                        typeModbus = TypeModbusRegister.TypeAlarm;
                        break;
                    case TypeModbusRegister.TypeAlarm:
                        typeModbus = TypeModbusRegister.TypeWarn;
                        break;
                    case TypeModbusRegister.TypeWarn:
                        typeModbus = TypeModbusRegister.TypeMessage;
                        break;
                    case TypeModbusRegister.TypeMessage:
                        typeModbus = TypeModbusRegister.MachineInformationCode;
                        break;
                    case TypeModbusRegister.MachineInformationCode:
                        typeModbus = TypeModbusRegister.MaintenanceInformationCode;
                        break;
                    case TypeModbusRegister.MaintenanceInformationCode:
                        typeModbus = TypeModbusRegister.SystemInformationCode;
                        break;
                    case TypeModbusRegister.SystemInformationCode:
                        //次のEC軸を探す
                        for (noAxisEc++; noAxisEc <= 16; noAxisEc++)
                        {
                            if ((infoCtrl.InfoControllerCom.InfoEc.PtnAxisEcAll & (0x0001 << (noAxisEc - 1))) != 0x0000)
                            {
                                break;
                            }
                        }

                        // All fieldbus axes are done for this controller, so the handler is
                        // detached before moving on. The next controller registers it again if
                        // needed.
                        if (noAxisEc > 16)
                        {
                            ctrlSelmanager.FuncAxisOpe.RejectEventNoticeInfoEcAxisMonitor(Notice_InfoEcAxisMonitor);
                            InqNextController();
                            return;
                        }
                        else
                        {
                            // A new axis restarts at the first register. Its address is checked
                            // like any other register at the bottom of the loop.
                            typeModbus = TypeModbusRegister.ErrorStatePrimary1;
                        }

                        break;
                    // A register type outside the known order cannot be continued, so the run is
                    // aborted.
                    default:
                        await Stop();
                        return;
                }

                if (
                    infoCtrl.InfoControllerCom.GetAddressModbusRegister(
                        noAxisEc,
                        typeModbus
                    ) != null
                )
                {
                    break;
                }

                // Treating the skipped register as if it had just been read lets the switch pick
                // the register that follows it.
                typeModbusMid = typeModbus;
            }

            if (
                !ctrlSelmanager.FuncAxisOpe.MonitorEcAxis(
                    noAxisEc,
                    typeModbus
                )
            )
            {
                await Stop();
            }
        }

        /// <summary>
        /// 次のControllerへ情報取得に行きます。
        /// </summary>
        private async void InqNextController()
        {
            // Reached when the current controller has finished every stage. It advances the
            // round-robin position and starts over at the system-status stage.
            SetInqIpAddress();

            if (_ipAddressInq != string.Empty)
            {
                // The system-level handler was detached at the error stage, so it is attached
                // again here. Removing it first keeps a single subscription.
                _selInfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
                _selInfoConnectionService.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;
                bool rtn = await _selInfoConnectionService.MonitorOnceAsyncSystemStutas(_ipAddressInq);

                if (!rtn)
                {
                    await Stop();
                }
            }
            else
            {
                // An empty address after advancing means the last connected controller has been
                // visited, so the round ends.
                OnCompleted?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <inheritdoc/>
        public event EventHandler<EventArgs>? OnAborted;

        /// <inheritdoc/>
        public event EventHandler<EventArgs>? OnCompleted;
    }
}
