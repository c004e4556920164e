using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Pages._44_FunctionMonitor;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using System.ComponentModel.Design;


namespace TeachingSoftware.Reference.CALLANO_Expand._98_FunctionLoadcellControl
{
    /// <summary>
	/// ロードセル制御クラス。
	/// ロードセルの制御を実行する。
	/// </summary>
    public class LoadcellControlManagement : CallanoCommonManagement
    {
        /// <summary>
        /// コンストラクタ。
        /// 初期化を行う。
        /// </summary>
        /// <param name="applicationControlService">保持しているアプリケーションコントロール</param>
        /// <param name="controllerMonitorDataManager">使用するモニタ生データ管理</param>
        public LoadcellControlManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager)
            : base(applicationControlService, controllerMonitorDataManager)
        {
            // モニタ制御初期化
            MonitorControl = new LoadcellMonitorControl(applicationControlService.ApplicationControlGui);
        }

        /// <summary>
        /// モニタ開始処理。
        /// </summary>
        /// <param name="idTarget">ID(対象物)</param>
        /// <returns>成否</returns>
        public bool StartLoadcellMonitor(ushort idTarget)
        {
            // SetIdTargetControlData runs first so the entry for idTarget in IdTargetControlDatas
            // can be indexed below and its lock taken.
            SetIdTargetControlData(idTarget);

            // Set before the request so any failure reported while starting carries the
            // monitor-start message.
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedLoadcellMonitorStart;

            var isSuccess = false;
            // The same per-target lock guards the receive callbacks, so a message cannot update
            // data while the start request is in progress.
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                var monitorMessages = MonitorControl.StartMonitor(idTarget, ExchangeMessageLoadcellMonitor, ExchangeMessageErrorLoadcellMonitor, null);
                // Fails when no reply comes back (null) or when the reply is not accepted as a
                // start response.
                isSuccess = (null != monitorMessages) && MonitorControl.JudgeMonitorStartMessage(monitorMessages);
            }

            return isSuccess;
        }

        /// <summary>
        /// モニタ停止処理。
        /// </summary>
        /// <param name="idTarget">ID(対象物)</param>
        /// <returns>成否</returns>
        public bool StopLoadcellMonitor(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);

            // Set before the request so a failure while stopping is reported with the stop
            // message, not the start one.
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedLoadcellMonitorStop;

            // This initial value never reaches the return, since it is always overwritten inside
            // the lock.
            var isSuccess = true;
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                // Passes the same handler pair that was registered at start.
                var monitorMessages = MonitorControl.StopMonitor(idTarget, ExchangeMessageLoadcellMonitor, ExchangeMessageErrorLoadcellMonitor, null, true);
                isSuccess = (null != monitorMessages) && MonitorControl.JudgeMonitorStopMessage(monitorMessages);
            }

            return isSuccess;
        }
        
        /// <summary>
        /// 生データ更新イベント通知処理登録用。
        /// </summary>
        /// <param name="informationMessage">情報メッセージ</param>
        private void ExchangeMessageLoadcellMonitor(InformationMessageNormal informationMessage)
        {
            // Runs under the target's lock, the same one start and stop hold, so an update never
            // interleaves with them.
            lock (IdTargetControlDatas[informationMessage.IdTarget.Value].ObjectLockMonitor)
            {
                var controllerMonitorData = GetControllerMonitorData(informationMessage.IdTarget.Value);
                if (controllerMonitorData != null)
                {
                    // Fields 4 to 7 of the message are connection, enable, calibration-complete
                    // and current load, in that order.
                    controllerMonitorData.LoadcellMonitorData.IsConnect = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessage.Message[4]);
                    controllerMonitorData.LoadcellMonitorData.IsEnable = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessage.Message[5]);
                    controllerMonitorData.LoadcellMonitorData.IsCalibrationComplete = GettingDataItemConvertMessage.GetIsStateOnOff(informationMessage.Message[6]);
                    controllerMonitorData.LoadcellMonitorData.CurrentLoad = GettingDataItemConvertMessage.GetValueDouble(informationMessage.Message[7]);

                }

                // The notification goes out even when there is no monitor data for the target, so
                // listeners hear of every message received.
                OnReceivedMonitor(informationMessage.IdTarget.Value);
            }
        }

        /// <summary>
        /// 生データ更新異常イベント通知処理登録用。
        /// </summary>
        /// <param name="informationMessageError">情報メッセージ（異常）</param>
        private void ExchangeMessageErrorLoadcellMonitor(InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockMonitor)
            {
                // Taken under the same per-target lock as normal updates, so error handling and
                // data updates never overlap.
                ReceivedError(informationMessageError, ResourceApplicationControl.ResponseLoadcell, ResourceJapanese.MessageLoadCellMonitorGetFailed);
            }
        }
    }
}
