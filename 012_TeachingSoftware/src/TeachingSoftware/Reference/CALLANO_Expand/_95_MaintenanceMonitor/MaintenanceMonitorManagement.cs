using System;
using System.Collections.Concurrent;
using System.Linq;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Properties;
using TeachingSoftware.Data._95_FunctionMaintenanceInformationMonitor;
using TeachingSoftware.Data._95_FunctionMaintenanceInformationMonitor.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.TypeCon;
using TeachingSoftware.Data._95_MaintenanceMonitor.EventArgs;
using TeachingSoftware.Data._95_MaintenanceMonitor;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using CodeMaintenanceData = TeachingSoftware.Pages._46_FunctionMaintenance.CodeMaintenanceData;

namespace TeachingSoftware.Reference.CALLANO_Expand._95_MaintenanceMonitor
{
    /// <summary>
    /// 保守モニタ機能を管理する
    /// </summary>
    public class MaintenanceMonitorManagement : CallanoCommonManagement
    {
        /// <summary>
        /// 「機構情報リセット」受信時イベント
        /// </summary>
        public event EventHandler<ReceivedResultResetMaintenanceDataEventArgs> ReceivedResultResetMaintenanceData;

        /// <summary>
        /// 「機構情報取得」応答時イベント
        /// </summary>
        public event EventHandler<ReceivedDataGetMaintenanceDataMachineNormal> ReceivedDataGetMaintenanceDataMachineNormal;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="applicationControlService">アプリケーション制御サービス</param>
        /// <param name="controllerMonitorDataManager">データ処理用モニタ内結果管理クラス</param>
        public MaintenanceMonitorManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager)
            : base(applicationControlService, controllerMonitorDataManager)
            => MonitorControl = new MaintenanceMonitorControl(applicationControlService.ApplicationControlGui);

        /// <summary>
        /// 保守モニタを起動する
        /// </summary>
        /// <param name="idTarget">ID</param>
        public bool StartMaintenanceMonitor(ushort idTarget)
        {
            // Creates the per-ID control entry on first use, so the indexer lookups and locks
            // below never miss for this ID.
            SetIdTargetControlData(idTarget);
            // Stored before the send so that a failed or error response reaching
            // CompletedSendMessage is reported to the alarm event under this text.
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedMaintenanceMonitorStart;
            // Stays true when the monitor is already in some started state, because the branch
            // below is then skipped.
            var receivedHasError = true;

            // Serializes start and stop for one controller with the monitor message handlers,
            // which take the same lock.
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                if (MonitorControl.CheckMonitorStart(idTarget) == MonitorStartCheckResult.Ok)
                {
                    // The two callbacks handle the normal and error notifications that arrive
                    // after the monitor starts.
                    var receivedMessageStart
                        = MonitorControl.StartMonitor(idTarget, ExchangeMessageMaintenanceMonitor, ExchangeMessageErrorMaintenanceMonitor, null);

                    // False only when a reply came back and the start judge rejected it; a null
                    // reply leaves the result true.
                    receivedHasError = receivedMessageStart != null
                        && MonitorControl.JudgeMonitorStartMessage(receivedMessageStart);
                }
            }

            return receivedHasError;
        }

        /// <summary>
        /// 保守モニタを停止する
        /// </summary>
        /// <param name="idTarget">ID</param>
        public bool StopMaintenanceMonitor(ushort idTarget)
        {
            // Same setup as for start: the entry must exist before its lock and error text are
            // touched.
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedMaintenanceMonitorStop;
            var receivedHasError = true;

            // Shares the monitor lock with start and with the incoming monitor handlers.
            lock (IdTargetControlDatas[idTarget].ObjectLockMonitor)
            {
                // Stop is only sent when the check reports NotStart, the same condition start
                // uses.
                if (MonitorControl.CheckMonitorStart(idTarget) == MonitorStartCheckResult.Ok)
                {
                    var receivedMessageStop
                        = MonitorControl.StopMonitor(idTarget, ExchangeMessageMaintenanceMonitor, ExchangeMessageErrorMaintenanceMonitor,
                            null, true);

                    // A null reply gives true, as in StartMaintenanceMonitor.
                    receivedHasError = receivedMessageStop != null
                        && MonitorControl.JudgeMonitorStopMessage(receivedMessageStop);
                }
            }

            return receivedHasError;
        }

        /// <summary>
        /// 保守情報をリセットを返す
        /// </summary>
        /// <param name="idTarget">ID</param>
        /// <param name="typeResetMaintenanceInformation">リセット種別</param>
        public bool ResetMaintenanceDataMachine(ushort idTarget, TypeResetMaintenanceInformation typeResetMaintenanceInformation)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedResetMaintenanceData;
            // Defaults to false, so a reset already waiting for its answer returns false without
            // sending anything.
            var receivedHasError = false;

            // The reset key is set here and cleared in both reset handlers under this same lock,
            // so only one reset per controller is in flight.
            lock (IdTargetControlDatas[idTarget].ObjectLockReset)
            {
                // A non-null key means an earlier reset has not answered yet; a second request is
                // not sent.
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyReset == null)
                {
                    // The sequence number is taken once and reused as the send's sequence ID, so
                    // the reply is routed to the handlers registered here.
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyReset = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);
                    // The handlers must be registered before sending, or a fast reply could arrive
                    // with no handler for its key.
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyReset,
                        ExchangeMessageResetMaintenanceData, ExchangeMessageErrorResetMaintenanceData, null);

                    // The reset type name is lowered by ConvertTextTopLower before it is appended
                    // after the machine option.
                    var resultMessage = ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageResetMaintenanceData, idTarget,
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyReset.IdSequence,
                        new[] { ResourceApplicationControl.OptionMachine, ApplicationControlGui.ConvertTextTopLower(typeResetMaintenanceInformation.ToString()) });

                    var receivedMessageAnalyzed = ApplicationControlGui.JudgeExchangeMessage(resultMessage,
                        ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseMaintenance, ResourceApplicationControl.ResponseData);

                    // A null judge means the immediate reply was not the expected in-progress
                    // response, so no later answer will come. The registration is undone so the
                    // next reset can send.
                    if (receivedMessageAnalyzed == null)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyReset);
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyReset = null;
                    }
                    else
                        receivedHasError = true;
                }
            }

            return receivedHasError;
        }

        /// <summary>
        /// 機構(スレーブ)保守情報を取得して返す
        /// </summary>
        /// <remarks>ReceivedMonitorイベントは発生しない</remarks>
        /// <param name="idTarget">ID</param>
        public MaintenanceMonitorData GetMaintenanceDataMachineNormalNotUpdate(ushort idTarget)
        {
            // No lock or registered handler is used here; the reply is parsed inline and no
            // ReceivedMonitor event is raised.
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageMaintenanceInformationGetFailed;

            // The trailing false option goes with the not-update variant; the update variant sends
            // true instead.
            var resultMessage = ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageGetMaintenanceData, idTarget,
                ApplicationControlGui.GetIdSequence(), new[] { ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionNormal,
                    ResourceApplicationControl.OptionFalse });

            var receivedMessageAnalyzed = ApplicationControlGui.JudgeExchangeMessage(resultMessage,
                ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseMaintenance, ResourceApplicationControl.ResponseData);
            // An empty result is returned when the reply is rejected or the controller data cannot
            // be found.
            var dataMaintenance = new MaintenanceMonitorData();

            if (receivedMessageAnalyzed != null)
            {
                // Only the judged part of the reply is parsed, and always into the non-encoder list.
                AnalyzeMaintenanceInformations(idTarget, receivedMessageAnalyzed, false);
                var controllerData = GetControllerMonitorData(idTarget);
                if (controllerData != null)
                    dataMaintenance = controllerData.MaintenanceMonitorData;
            }

            return dataMaintenance;
        }

        /// <summary>
        /// 機構(スレーブ)保守情報を取得する
        /// </summary>
        /// <remarks>ReceivedMonitorイベントが発生する</remarks>
        /// <param name="idTarget">ID</param>
        public bool GetMaintenanceDataMachineNormalUpdate(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageMaintenanceInformationGetFailed;
            // False also means a request for this controller was already pending and nothing was
            // sent.
            var receivedHasError = false;

            lock (IdTargetControlDatas[idTarget].ObjectLockGet)
            {
                // Only one get per controller at a time; the key is cleared by the get handlers.
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyGet == null)
                {
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyGet,
                        ExchangeMessageGetMaintenanceDataMachineNormal, ExchangeMessageErrorGetMaintenanceDataMachineNormal, null);

                    // Sent with the true option and the registered sequence ID, so the data
                    // arrives later through ExchangeMessageGetMaintenanceDataMachineNormal.
                    var resultMessage = ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageGetMaintenanceData, idTarget,
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyGet.IdSequence, new[] { ResourceApplicationControl.OptionMachine,
                            ResourceApplicationControl.OptionNormal, ResourceApplicationControl.OptionTrue });

                    var receivedMessageAnalyzed = ApplicationControlGui.JudgeExchangeMessage(resultMessage,
                        ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseMaintenance, ResourceApplicationControl.ResponseData);

                    // Without an in-progress reply the later answer never comes, so the handler
                    // and key are removed at once.
                    if (receivedMessageAnalyzed == null)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyGet);
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = null;
                    }
                    else
                        receivedHasError = true;
                }
            }

            return receivedHasError;
        }

        /// <summary>
        /// 保守中状態を確認する
        /// </summary>
        /// <param name="idTarget">ID</param>
        /// <returns>保守中状態</returns>
        public ReceivedDataCheck CheckMaintenanceStatus(ushort idTarget)
        {
            var resultMessage = ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageCheckMaintenanceStatus,
                idTarget, ApplicationControlGui.GetIdSequence());
            var receivedMessageAnalyzed = ApplicationControlGui.JudgeExchangeMessage(resultMessage,
                ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseMaintenance, ResourceApplicationControl.ResponseStatus);

            // The reply carries no option field, so the check flag is read at index 0.
            return GetReceivedDataCheck(receivedMessageAnalyzed, false);
        }

        /// <summary>
        /// 診断中状態を確認する
        /// </summary>
        /// <param name="idTarget">ID</param>
        /// <returns>診断中状態</returns>
        public ReceivedDataCheck CheckDiagnosisStatus(ushort idTarget)
        {
            var resultMessage = ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageCheckDiagnosisStatus,
                idTarget, ApplicationControlGui.GetIdSequence());
            var receivedMessageAnalyzed = ApplicationControlGui.JudgeExchangeMessage(resultMessage,
                ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.TargetDiagnosis, ResourceApplicationControl.ResponseStatus);

            // Same layout as the maintenance check: no option, flag at index 0.
            return GetReceivedDataCheck(receivedMessageAnalyzed, false);
        }

        /// <summary>
        /// モニタ開始/終了時後に受信した通常メッセージを処理する
        /// </summary>
        /// <param name="informationMessageMaintenanceMonitor">機構情報モニタ通常情報管理クラス</param>
        private void ExchangeMessageMaintenanceMonitor(InformationMessageNormal informationMessageMaintenanceMonitor)
        {
            // Holds the monitor lock so a start or stop for the same controller cannot interleave
            // with the data update.
            lock (IdTargetControlDatas[informationMessageMaintenanceMonitor.IdTarget.Value].ObjectLockMonitor)
            {
                // Entries begin at index 5; index 3 tells whether this notice holds encoder data
                // or machine data.
                AnalyzeMaintenanceInformations(informationMessageMaintenanceMonitor.IdTarget.Value,
                    informationMessageMaintenanceMonitor.Message.Skip(5).ToArray(),
                    informationMessageMaintenanceMonitor.Message[3] == ResourceApplicationControl.OptionEncoder);
                OnReceivedMonitor(informationMessageMaintenanceMonitor.IdTarget.Value);
            }
        }

        /// <summary>
        /// モニタ開始/終了時後に受信した失敗メッセージを処理する
        /// </summary>
        /// <param name="informationMessageError">失敗情報管理クラス</param>
        private void ExchangeMessageErrorMaintenanceMonitor(InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockMonitor)
                ReceivedError(informationMessageError, ResourceApplicationControl.ResponseMaintenance,
                    ResourceJapanese.MessageFailedNoticeMaintenanceData);
        }

        /// <summary>
        /// 機構情報リセット後に受信した成功メッセージを処理する
        /// </summary>
        /// <param name="informationMessageNormal">機構情報管理クラス</param>
        private void ExchangeMessageResetMaintenanceData(InformationMessageNormal informationMessageNormal)
        {
            // Clears the key so a new reset can be sent; this must happen under the lock the
            // request path checks.
            lock (IdTargetControlDatas[informationMessageNormal.IdTarget.Value].ObjectLockReset)
            {
                ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageNormal.IdTarget.Value].AnalysisMethodKeyReset);
                IdTargetControlDatas[informationMessageNormal.IdTarget.Value].AnalysisMethodKeyReset = null;

                // hasReset is true only when field 4 equals the true option.
                var hasReset = informationMessageNormal.Message[4] == ResourceApplicationControl.OptionTrue;
                StatusSoftwareResetExecute statusResetExecute = default;
                // The same field is parsed case-insensitively as a status; on a failed parse it is
                // left at default.
                Enum.TryParse(informationMessageNormal.Message[4], true, out statusResetExecute);

                ReceivedResultResetMaintenanceData?.Invoke(this, new ReceivedResultResetMaintenanceDataEventArgs(informationMessageNormal.IdTarget.Value,
                    true, hasReset, statusResetExecute));
            }
        }

        /// <summary>
        /// 機構情報リセット後に受信した失敗メッセージを処理する
        /// </summary>
        /// <param name="informationMessageError">失敗情報管理クラス</param>
        private void ExchangeMessageErrorResetMaintenanceData(InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockReset)
            {
                ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyReset);
                IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyReset = null;
                // Reports a failed reset: the second argument is false, the third true, and the
                // status is left at default.
                ReceivedResultResetMaintenanceData?.Invoke(this, new ReceivedResultResetMaintenanceDataEventArgs(
                    informationMessageError.IdTarget.Value, false, true, default));
            }
        }

        /// <summary>
        /// 機構スレーブ保守情報取得後に受信した通常メッセージを処理する
        /// </summary>
        /// <param name="informationMessage">情報管理クラス</param>
        private void ExchangeMessageGetMaintenanceDataMachineNormal(InformationMessageNormal informationMessage)
        {
            lock (IdTargetControlDatas[informationMessage.IdTarget.Value].ObjectLockGet)
            {
                // Only the judged part of the reply is parsed, and into the non-encoder list.
                AnalyzeMaintenanceInformations(informationMessage.IdTarget.Value,
                    ApplicationControlGui.JudgeExchangeMessage(informationMessage.Message, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseMaintenance, ResourceApplicationControl.ResponseData),
                    false);
                // Cleared after parsing so another get cannot start before this data is stored.
                ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessage.IdTarget.Value].AnalysisMethodKeyGet);
                IdTargetControlDatas[informationMessage.IdTarget.Value].AnalysisMethodKeyGet = null;
                ReceivedDataGetMaintenanceDataMachineNormal?.Invoke(this, new ReceivedDataGetMaintenanceDataMachineNormal(true,
                    informationMessage.IdTarget.Value));
            }
        }

        /// <summary>
        /// 機構スレーブ保守情報取得後に受信した失敗メッセージを処理する
        /// </summary>
        /// <param name="informationMessageError">失敗情報管理クラス</param>
        private void ExchangeMessageErrorGetMaintenanceDataMachineNormal(InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockGet)
            {
                ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyGet);
                IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyGet = null;
                // Reports a failed get: the flag passed to the event is false.
                ReceivedDataGetMaintenanceDataMachineNormal?.Invoke(this, new ReceivedDataGetMaintenanceDataMachineNormal(false,
                    informationMessageError.IdTarget.Value));
            }
        }

        #region 共通処理

        /// <summary>
        /// 保守情報を分析
        /// </summary>
        /// <param name="idTarget">ID</param>
        /// <param name="receivedMessageAnalyzed">受信したメッセージ（保守情報以降）</param>
        /// <param name="isEncoder">エンコーダ取得したか</param>
        private void AnalyzeMaintenanceInformations(ushort idTarget, string[] receivedMessageAnalyzed, bool isEncoder)
        {
            // When the controller is unknown to the connection manager, the message is dropped
            // without updating anything.
            var controllerData = GetControllerMonitorData(idTarget);
            if (controllerData != null)
            {
                for (var i = 0; i < receivedMessageAnalyzed.Length; i++)
                {
                    // Each entry is a code followed by a value, comma separated; with no comma,
                    // the code and the value are the same text.
                    var analyzed = receivedMessageAnalyzed[i].Split(ResourceNotLanguage.Comma[0]);
                    var codeMaintenanceData = CodeMaintenanceData.Nothing;
                    // An unknown code stays Nothing, so all unknown codes share one entry and each
                    // overwrites the last.
                    Enum.TryParse(analyzed.First().ToUpper(), out codeMaintenanceData);

                    var maintenanceInformation = new MaintenanceInformation()
                    {
                        CodeMaintenanceData = codeMaintenanceData,
                        Data = analyzed.Last()
                    };

                    MaintenanceInformation registeredMaintenanceInformation = null;
                    // Encoder and machine entries are kept in separate lists, so the same code can
                    // appear in both.
                    if (isEncoder)
                    {
                        registeredMaintenanceInformation = controllerData.MaintenanceMonitorData.MaintenanceInformationsEncoder
                            .FirstOrDefault(m => m.CodeMaintenanceData == codeMaintenanceData);
                        // Each code is added once and later messages update its data in place, so
                        // the list does not grow with repeats.
                        if (registeredMaintenanceInformation == null)
                            controllerData.MaintenanceMonitorData.MaintenanceInformationsEncoder.Add(maintenanceInformation);
                        else
                            registeredMaintenanceInformation.Data = maintenanceInformation.Data;
                    }
                    else
                    {
                        registeredMaintenanceInformation = controllerData.MaintenanceMonitorData.MaintenanceInformations
                            .FirstOrDefault(m => m.CodeMaintenanceData == codeMaintenanceData);
                        if (registeredMaintenanceInformation == null)
                            controllerData.MaintenanceMonitorData.MaintenanceInformations.Add(maintenanceInformation);
                        else
                            registeredMaintenanceInformation.Data = maintenanceInformation.Data;
                    }
                }
            }
        }

        #endregion
    }
}
