using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Data._82_FunctionModeAction.EventArgs;
using TeachingSoftware.Data._82_FunctionModeAction.TypeCon;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.CALLANO_Expand._82_FunctionModeAction
{
    /// <summary>
    /// 動作モード管理クラスです。
    /// </summary>
    public class ModeActionManagement : CallanoCommonManagement
    {
        /// <summary>
        /// 動作モード設定結果受信イベントです。
        /// </summary>
        public event EventHandler<ReceivedResultModeActionEventArgs>? ReceivedResultSetModeAction;

        /// <summary>
        /// 動作モード取得結果受信イベントです。
        /// </summary>
        public event EventHandler<ReceivedResultGetActionDataEventArgs>? ReceivedResultGetActionData;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="applicationControlService">アプリケーション制御サービスです。</param>
        /// <param name="controllerMonitorDataManager">コントローラー監視データ管理クラスです。</param>
        public ModeActionManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager)
            : base(applicationControlService, controllerMonitorDataManager)
        {
            // 監視制御ツールの呼び出しです。
            MonitorControl = new ManualActionMonitorControl(applicationControlService.ApplicationControlGui);
        }


        /// <summary>
        /// 動作モードの状態を取得する処理です。(同期呼出し)
        /// </summary>
        /// <param name="idTarget">機器のID番号です。</param>
        /// <returns>処理結果を戻します。</returns>
        public ReceivedDataGetActionData GetActionDataFalse(ushort idTarget)
        {
            // Each public call first makes sure there is control data for the device, because
            // every access below indexes IdTargetControlDatas[idTarget] directly.
            SetIdTargetControlData(idTarget);
            // Sets the message to show if this call fails; later calls for the same device
            // overwrite it.
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedGetActionData;

            // 手動操作モードを取得要求送信
            string[] ret = ApplicationControlGui.SendRequestMessage(ModeAction.MessageGetActionData, idTarget, ApplicationControlGui.GetIdSequence(),
                [Properties.ResourceApplicationControl.OptionFalse]);

            // メッセージ判定
            string[] receivedMessage = ApplicationControlGui.JudgeExchangeMessage(ret,
                Properties.ResourceApplicationControl.ResponseGot, Properties.ResourceApplicationControl.ResponseAction, Properties.ResourceApplicationControl.ResponseData);

            // 判定成功
            bool isModeModbusAction = false;
            bool isEnableSafetySpeed = false;
            bool isControlAction = false;
            if (receivedMessage != null)
            {
                // The reply data is read in fixed order: 0 is the Modbus action mode, 1 is safety
                // speed, 2 is control action. Any value other than OptionTrue counts as false.
                isModeModbusAction = receivedMessage[0] == Properties.ResourceApplicationControl.OptionTrue;
                isEnableSafetySpeed = receivedMessage[1] == Properties.ResourceApplicationControl.OptionTrue;
                isControlAction = receivedMessage[2] == Properties.ResourceApplicationControl.OptionTrue;
            }

            // A reply that does not parse gives all flags false, the same result as a device whose
            // flags are all off.
            return new ReceivedDataGetActionData(isControlAction, isModeModbusAction, isEnableSafetySpeed);
        }

        /// <summary>
        /// 動作モードの状態を取得する処理です。(非同期呼出し)
        /// </summary>
        /// <param name="idTarget">機器のID番号です。</param>
        /// <returns>処理結果を戻します。</returns>
        public bool GetActionDataTrue(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedGetActionData;
            bool ret = true;
            // The per-device get lock keeps two callers from both seeing no pending key and both
            // sending a request.
            lock (IdTargetControlDatas[idTarget].ObjectLockGet)
            {
                // 多重防止
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyGet == null)
                {
                    // The key is created before the request is sent and its sequence number goes
                    // into the request, so a reply that arrives before SendRequestMessage returns
                    // already finds its handlers registered.
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = new(ApplicationControlGui.GetIdSequence(), idTarget);
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyGet, ExchangeMessageGetActionData, ExchangeMessageErrorGetActionData, null);

                    // 手動操作モードを取得
                    string[] sendRet = ApplicationControlGui.SendRequestMessage(ModeAction.MessageGetActionData, idTarget, IdTargetControlDatas[idTarget].AnalysisMethodKeyGet.IdSequence,
                        [Properties.ResourceApplicationControl.OptionTrue]);

                    // メッセージ判定
                    string[] receivedMessage = ApplicationControlGui.JudgeExchangeMessage(sendRet,
                        Properties.ResourceApplicationControl.ResponseProcessing, Properties.ResourceApplicationControl.ResponseAction, Properties.ResourceApplicationControl.ResponseData);
                    // When the immediate reply is not "processing", no asynchronous result will
                    // come, so the handlers are removed and the key cleared; otherwise every later
                    // call would be refused as a duplicate.
                    if (receivedMessage == null)
                    {
                        // 解析メソッドを削除
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyGet);
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = null;
                        ret = false;
                    }
                }
                else
                {
                    // A get request for this device is already in progress, so this call is
                    // refused and no second request is sent; the pending one still raises
                    // ReceivedResultGetActionData.
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// 動作モードの切換状態を確認する処理です。(同期呼出し)
        /// </summary>
        /// <param name="idTarget">機器のID番号です。</param>
        /// <returns>処理結果を戻します。</returns>
        public bool CheckActionStatusSet(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            // A failed check reports the same message as a failed mode set.
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedSetManuModeChange;

            // 手動操作モードを確認要求送信
            string[] ret = ApplicationControlGui.SendRequestMessage(ModeAction.MessageCheckActionStatus, idTarget, ApplicationControlGui.GetIdSequence(),
                [Properties.ResourceApplicationControl.OptionSet]);

            // メッセージ判定
            string[] receivedMessage = ApplicationControlGui.JudgeExchangeMessage(ret,
                Properties.ResourceApplicationControl.ResponseChecked, Properties.ResourceApplicationControl.ResponseAction, Properties.ResourceApplicationControl.ResponseStatus);

            // 判定成功
            bool isModeChange = false;
            if (receivedMessage != null)
            {
                // Only the second status field decides whether the mode change is complete; the
                // first is not read.
                isModeChange = receivedMessage[1] == Properties.ResourceApplicationControl.OptionTrue;
            }

            // False means either that the switch is not finished or that the reply could not be
            // parsed.
            return isModeChange;
        }

        /// <summary>
        /// 動作モードを設定する処理です。
        /// </summary>
        /// <param name="idTarget">機器のID番号です。</param>
        /// <param name="isModeModbusAction">Modebus接続時動作モードの入力値弱（起動ボード/拘束トルク指令）を有効／無効に設定するかを示す値です。
        ///  (true:有効、false;無効)</param>
        /// <param name="isEnableSafetySpeed">セーフティスピード動作を有効／無効に設定するかを示す値です。
        ///  (true:有効、false;無効)</param>
        /// <returns>設定要求が送信できれば true を戻します。</returns>
        public bool SetActionData(ushort idTarget, bool isModeModbusAction, bool isEnableSafetySpeed)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedSetManuModeChange;
            bool ret = false;
            // A set request has its own lock and key, so a get and a set can be pending for the
            // same device at once.
            lock (IdTargetControlDatas[idTarget].ObjectLockSet)
            {
                // 多重防止
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeySet == null)
                {
                    // Same pattern as the get request: the key is registered before sending, and
                    // it stays set until one of the set handlers clears it.
                    IdTargetControlDatas[idTarget].AnalysisMethodKeySet = new(ApplicationControlGui.GetIdSequence(), idTarget);
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeySet, ExchangeMessageSetActionData, ExchangeMessageErrorSetActionData, null);

                    // 手動操作モードを切り換え要求送信
                    string[] sendRet = ApplicationControlGui.SendRequestMessage(ModeAction.MessageSetActionData, idTarget, IdTargetControlDatas[idTarget].AnalysisMethodKeySet.IdSequence,
                        [isModeModbusAction ? Properties.ResourceApplicationControl.OptionTrue : Properties.ResourceApplicationControl.OptionFalse,
                        isEnableSafetySpeed ? Properties.ResourceApplicationControl.OptionTrue : Properties.ResourceApplicationControl.OptionFalse]);


                    // メッセージ判定
                    string[] receivedMessage = ApplicationControlGui.JudgeExchangeMessage(sendRet,
                        Properties.ResourceApplicationControl.ResponseProcessing, Properties.ResourceApplicationControl.ResponseAction, Properties.ResourceApplicationControl.ResponseData);
                    // Only a "processing" reply leaves the request pending; any other reply, or
                    // none, removes the handlers and returns false without raising
                    // ReceivedResultSetModeAction.
                    if (receivedMessage == null)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeySet);
                        IdTargetControlDatas[idTarget].AnalysisMethodKeySet = null;
                    }
                    else
                    {
                        ret = true;
                    }
                }
            }
            // False covers both a rejected send and a set request that is already pending for this
            // device.
            return ret;
        }

        /// <summary>
        /// 監視処理を開始する処理です。
        /// </summary>
        /// <param name="idTarget">機器のID番号です。</param>
        /// <returns>処理結果を戻します。</returns>
        public bool StartActionData(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedStartActionData;
            bool ret = true;
            // Start and stop share the monitor lock with the monitor handlers, so their updates
            // for this device cannot overlap.
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                // 監視開始
                string[] sendRet = MonitorControl.StartMonitor(idTarget, ExchangeMessageManuActionModeMonitor, ExchangeMessageErrorManuActionModeMonitor, null);
                if (sendRet != null)
                {
                    // A non-null reply can still be a refusal; JudgeMonitorStartMessage makes the
                    // final decision.
                    ret = MonitorControl.JudgeMonitorStartMessage(sendRet);
                }
                else
                {
                    ret = false;
                }
            }
            // 処理結果を戻します。
            return ret;
        }

        /// <summary>
        /// 監視処理を終了する処理です。
        /// </summary>
        /// <param name="idTarget">機器のID番号です。</param>
        /// <returns>処理結果を戻します。</returns>
        public bool StopActionData(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = Properties.ResourceJapanese.MessageFailedStopActionData;
            bool ret = true;
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                // 監視終了
                string[] sendRet = MonitorControl.StopMonitor(idTarget, ExchangeMessageManuActionModeMonitor, ExchangeMessageErrorManuActionModeMonitor, null, true);
                if (sendRet != null)
                {
                    ret = MonitorControl.JudgeMonitorStopMessage(sendRet);
                }
                else
                {
                    ret = false;
                }
            }
            // 処理結果を戻します。
            return ret;
        }


        #region "プロセス"

        /// <summary>
        /// 通常メッセージ受信処理(動作モード取得)です。
        /// </summary>
        /// <param name="normalMessage">通常メッセージです。</param>
        private void ExchangeMessageGetActionData(InformationMessageNormal normalMessage)
        {
            // Runs under the same per-device get lock as GetActionDataTrue, so the key cannot be
            // cleared here while the request method is still registering it and checking the send
            // result.
            lock (IdTargetControlDatas[(ushort)normalMessage.IdTarget].ObjectLockGet)
            {

                // アプリケーションから送られたメッセージを解析します。
                string[] message = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(normalMessage.Message,
                    Properties.ResourceApplicationControl.ResponseGot, Properties.ResourceApplicationControl.ResponseAction, Properties.ResourceApplicationControl.ResponseData);

                // 判定成功
                bool isModeModbusAction = false;
                bool isEnableSafetySpeed = false;
                bool isControlAction = false;
                if (message != null)
                {
                    isModeModbusAction = message[0] == Properties.ResourceApplicationControl.OptionTrue;
                    isEnableSafetySpeed = message[1] == Properties.ResourceApplicationControl.OptionTrue;
                    isControlAction = message[2] == Properties.ResourceApplicationControl.OptionTrue;
                }

                // 同期
                ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[(ushort)normalMessage.IdTarget].AnalysisMethodKeyGet);
                IdTargetControlDatas[(ushort)normalMessage.IdTarget].AnalysisMethodKeyGet = null;

                // 結果を戻します。
                ReceivedResultGetActionData?.Invoke(this, new ReceivedResultGetActionDataEventArgs(normalMessage.IdTarget.Value, true,
                    new ReceivedDataGetActionData(isModeModbusAction, isEnableSafetySpeed, isControlAction)));
            }
        }

        /// <summary>
        /// 異常メッセージ受信処理(動作モード取得)です。
        /// </summary>
        /// <param name="errorMessage">異常メッセージです。</param>
        private void ExchangeMessageErrorGetActionData(InformationMessageError errorMessage)
        {
            lock (IdTargetControlDatas[(ushort)errorMessage.IdTarget].ObjectLockGet)
            {
                // 同期
                ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[(ushort)errorMessage.IdTarget].AnalysisMethodKeyGet);
                IdTargetControlDatas[(ushort)errorMessage.IdTarget].AnalysisMethodKeyGet = null;

                // 結果を戻します。
                ReceivedResultGetActionData?.Invoke(this, new ReceivedResultGetActionDataEventArgs(errorMessage.IdTarget.Value, false,
                    new ReceivedDataGetActionData(false, false, false)));

                // アラーム発生をViewに送信します。
                AlarmMessageEvent(errorMessage, Properties.ResourceJapanese.MessageFailedGetActionData);
            }
        }

        /// <summary>
        /// 通常メッセージ受信処理(動作モード設定)です。
        /// </summary>
        /// <param name="normalMessage">通常メッセージです。</param>
        private void ExchangeMessageSetActionData(InformationMessageNormal normalMessage)
        {
            lock (IdTargetControlDatas[(ushort)normalMessage.IdTarget].ObjectLockSet)
            {
                // 同期
                ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[(ushort)normalMessage.IdTarget].AnalysisMethodKeySet);
                IdTargetControlDatas[(ushort)normalMessage.IdTarget].AnalysisMethodKeySet = null;

                // 結果を戻します。
                ReceivedResultSetModeAction?.Invoke(this, new ReceivedResultModeActionEventArgs(normalMessage.IdTarget.Value, true));
            }
        }

        /// <summary>
        /// 異常メッセージ受信処理(動作モード設定)です。
        /// </summary>
        /// <param name="errorMessage">異常メッセージです。</param>
        private void ExchangeMessageErrorSetActionData(InformationMessageError errorMessage)
        {
            lock (IdTargetControlDatas[(ushort)errorMessage.IdTarget].ObjectLockSet)
            {
                // 同期
                ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[(ushort)errorMessage.IdTarget].AnalysisMethodKeySet);
                IdTargetControlDatas[(ushort)errorMessage.IdTarget].AnalysisMethodKeySet = null;

                // 結果を戻します。
                ReceivedResultSetModeAction?.Invoke(this, new ReceivedResultModeActionEventArgs(errorMessage.IdTarget.Value, false));

                // アラーム発生をViewに送信します。
                AlarmMessageEvent(errorMessage, Properties.ResourceJapanese.MessageFailedSetManuModeChange);
            }
        }

        /// <summary>
        /// メッセージ受信処理(動作モード監視)です。
        /// </summary>
        /// <param name="informationMessageManuActionModeMonitor">メッセージです。</param>
        private void ExchangeMessageManuActionModeMonitor(InformationMessageNormal informationMessageManuActionModeMonitor)
        {
            // Shares the monitor lock with StartActionData and StopActionData, so a monitor update
            // is not processed while monitoring is being started or stopped for the same device.
            lock (IdTargetControlDatas[(ushort)informationMessageManuActionModeMonitor.IdTarget].ObjectLockMonitor)
            {
                ControllerMonitorData? data = GetControllerMonitorData((ushort)informationMessageManuActionModeMonitor.IdTarget);
                // With no monitor data for the device the fields are not updated, but
                // OnReceivedMonitor is still called so listeners are told that a message arrived.
                if (data != null)
                {
                    // アプリケーションから送られたメッセージを解析します。
                    data.ManuActionModeMonitorData.IsStateManu = informationMessageManuActionModeMonitor.Message[3] == Properties.ResourceApplicationControl.OptionTrue;
                    data.ManuActionModeMonitorData.IsModeModbusAction = informationMessageManuActionModeMonitor.Message[4] == Properties.ResourceApplicationControl.OptionTrue;
                    data.ManuActionModeMonitorData.IsEnableSafetySpeed = informationMessageManuActionModeMonitor.Message[5] == Properties.ResourceApplicationControl.OptionTrue;
                }
                OnReceivedMonitor((ushort)informationMessageManuActionModeMonitor.IdTarget);
            }
        }

        /// <summary>
        /// 異常メッセージ受信処理(動作モード監視)です。
        /// </summary>
        /// <param name="informationMessageError">メッセージです。</param>
        private void ExchangeMessageErrorManuActionModeMonitor(InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[(ushort)informationMessageError.IdTarget].ObjectLockMonitor)
            {
                // 動作モードの変更に失敗したことを登録します。
                ReceivedError(informationMessageError, Properties.ResourceApplicationControl.ResponseAction, Properties.ResourceJapanese.MessageFailedSetManuModeChange);
            }
        }
        #endregion
    }
}
