using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public class FunctionSoftwareReset : FunctionProfileSlaveMachine
    {
        #region フィールド
        /// <summary>
        /// 外部から実行するシーケンスの情報
        /// </summary>
        private List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;
        /// <summary>
        /// リセットの完了を待つ時間
        /// </summary>
        private int timeWaitSoftwareresetCompletion;
        /// <summary>
        /// 復旧の完了を待つ時間
        /// </summary>
        private int timeMaximumSoftwarereset;
        /// <summary>
        /// 処理のタイマーハンドラ
        /// </summary>
        private Timer timerResetSoftware;
        /// <summary>
        /// ロックオブジェクト
        /// </summary>
        private object objectLockDictionaryStatusServo;
        /// <summary>
        /// ロックオブジェクト
        /// </summary>
        private object objectLockDictionaryStatusActuator;
        #endregion

        #region 定数
        /// <summary>
        /// 通信の正常な終了を待つデフォルト時間
        /// </summary>
        private const int DefaultTimeWaitSoftwareresetCommon = 1000;
        /// <summary>
        /// 通信の正常な終了を待つデフォルト時間
        /// </summary>
        private const int DefaultTimeWaitSoftwareresetGateway = 3000;
        /// <summary>
        /// EC-Rconの特殊設定での待ち時間
        /// </summary>
        private const int TimeAdditionalWaitSoftwareresetRconEc = 2000;
        /// <summary>
        /// サポートコード8100_0001
        /// </summary>
        private const uint CodeSupport81000001 = 0x8100_0001;
        /// <summary>
        /// サポートコード8100_0002
        /// </summary>
        private const uint CodeSupport81000002 = 0x8100_0002;
        /// <summary>
        /// サポートコード8100_0003
        /// </summary>
        private const uint CodeSupport81000003 = 0x8100_0003;
        /// <summary>
        /// サポートコード8100_0004
        /// </summary>
        private const uint CodeSupport81000004 = 0x8100_0004;
        /// <summary>
        /// ビットのオン
        /// </summary>
        private const int ValueOnBit = 1;
        /// <summary>
        /// 準備完了チェック間隔
        /// </summary>
        private const int PeriodCheckCompletePreparingSoftwareReset = 100;
        /// <summary>
        /// 準備フェーズで操作対象のサーボオフ通知応答数
        /// </summary>
        private const int CountPhaseTargetServoOffPreparingUnitAddressSlave = 2;
        /// <summary>
        /// 機能モード動作切り替え数
        /// </summary>
        private const int CountPhaseFunctionModeActionResettingUnitAddressSlave = 3;
        /// <summary>
        /// ドライバーの停止を行っていないことを示す極まれな時間
        /// </summary>
        private const int TimeWaitStopDriverStatus = 100;
        #endregion

        #region プロパティ
        public override string IdFunction
        {
            get
            {
                return idFunction;
            }
        }
        #endregion
        private string idFunction = string.Empty;
        private int intervalTimerResetSoftware = -1;
        private Dictionary<string, string> dictionaryActuatorStopIdSequence = new Dictionary<string, string>();
        private Dictionary<string, string> dictionaryGetActuatorDataIdSequence = new Dictionary<string, string>();
        private Dictionary<string, string> dictionaryDriveRecorderIdSequence = new Dictionary<string, string>();
        private Dictionary<string, string> dictionaryServoOffIdSequence = new Dictionary<string, string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget"></param>
        /// <param name="VirtualSlaveMachine">スレーブ仮想化層インタフェース</param>
        /// <param name="virtualFile">ファイル仮想化層インタフェース</param>
        /// <param name="virtualDb">ＤＢ仮想化層インタフェース</param>
        /// <param name="parametersStartup">起動時パラメータ</param>
        /// <param name="parametersNormal">通常時パラメータ</param>
        /// <param name="pathDirectoryApplicationAssembly">アプリケーション基点のディレクトリパス</param>
        public FunctionSoftwareReset(ushort? idTarget, VirtualSlaveMachine VirtualSlaveMachine, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea) : base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            if (null == VirtualSlaveMachine)
            {
                throw new ArgumentNullException();
            }
            // The function ID is the enum name. Messages reach this object under that name.
            idFunction = IdFunctionFunctionLayer.SoftwareReset.ToString();
            // 読み取りレジスタ進捗通知イベントハンドラなオブジェクトに登録する
            VirtualSlaveMachine.ReadingRegistersProgress += ReadingRegistersProgressEventHandler;
            // 作成モード通知イベントハンドラなオブジェクトに登録する
            VirtualSlaveMachine.CommandResultNotice += CommandResultNoticeEventHandler;
            VirtualSlaveMachine.Command2ResultNotice += Command2ResultNoticeEventHandler;
            // 転送レジスタ進捗通知なオブジェクトに登録する
            VirtualSlaveMachine.TransmissionRegistersProgress += TransmissionRegistersProgressEventHandler;
            informationMessageTriggerProcessingList = new List<InformationMessageTriggerProcessing>();
            informationMessageTriggerProcessingList.Clear();

            objectLockDictionaryStatusServo = new object();
            objectLockDictionaryStatusActuator = new object();
            // Each trigger links a verb, object and attribute to a status check and a handler. The
            // check refuses the request before the handler runs.
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus, null, GetFunctionStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestAttribute, ProcessCheckSoftwareresetStatus, ExecuteGetSoftwareresetAttribute);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestCheck, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestStatus, null, ExecuteCheckSoftwareresetStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestPrepare, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestMachine, ProcessCheckSoftwareresetStatus, ExecutePrepareSoftwareresetMachine);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestReset, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestMachine, ProcessCheckSoftwareresetStatus, ExecuteResetSoftwareresetMachine);
        }
        /// <summary>
        /// デストラクタ
        /// </summary>
        ~FunctionSoftwareReset()
        {
            // Running sequences are stopped before the handlers are removed. Errors are ignored
            // because the slave may already be gone.
            Abort();
            try
            {
                // 読み取りレジスタ進捗通知イベントハンドラなオブジェクトから登録解除する
                VirtualSlaveMachine.ReadingRegistersProgress -= ReadingRegistersProgressEventHandler;
                // 作成モード通知イベントハンドラなオブジェクトに登録を解除する
                VirtualSlaveMachine.CommandResultNotice -= CommandResultNoticeEventHandler;
                VirtualSlaveMachine.Command2ResultNotice -= Command2ResultNoticeEventHandler;
                // 転送レジスタ進捗通知イベントハンドラなオブジェクトに登録を解除する
                VirtualSlaveMachine.TransmissionRegistersProgress -= TransmissionRegistersProgressEventHandler;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 中断
        /// </summary>
        public override void Abort()
        {
            // 実行中の処理を全て中断する
            try
            {
                // Every running sequence of this function is stopped. A failure ends the loop
                // quietly.
                foreach (string idSequence in GetInformationSequence<InformationSequence>().Keys)
                {
                    Abort(idSequence);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 実行する
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Every request gets its own sequence record before it is dispatched.
            AddInformationSequence(idSequence, new InformationSequenceSoftwareReset(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList));
            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// データ受信で実行するメソッド
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="message">メッセージ</param>
        /// <returns>メインプロセス</returns>
        protected override MainProcessExecuteDelegate ExecuteOccurData(InformationSequence informationSequence, ushort? idTargetSource, string idFunctionSource, string idSequence, string[] message)
        {
            MainProcessExecuteDelegate mainProcessExecute = (idTargetReturn, idFunctionReturn, idSequenceSource, messageRequest) => { return new string[] { }; };
            InformationSequenceSoftwareReset informationsSequence = (InformationSequenceSoftwareReset)informationSequence;
            string idSenderSequence = GetSenderIdSequence(idSequence);
            if (idSenderSequence != idSequence)
            {
                informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSenderSequence);
            }
            // An error from another target whose low byte is non-zero is passed on to the alarm
            // function. The original sequence fails once every expected reply has arrived.
            if (IdTarget != idTargetSource && 0 != (idTargetSource & 0xFF))
            {
                informationsSequence.AddMessageError(idTargetSource.Value, message);
                List<string> request = new List<string>();
                request.Clear();
                request.Add(Properties.Resource_fll.MessageRequestRelay);
                request.Add(Properties.Resource_fll.MessageRequestAlarm);
                request.Add(Properties.Resource_fll.MessageRequestData);
                // The fields after the common header are reused: the code, the history with the
                // reset function prefixed, and the remaining details.
                request.Add(message[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                request.Add(string.Join(Properties.Resource_fll.StringComma, Properties.Resource_fll.MessageRequestSoftwareReset, message[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]));
                for (int i = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2; i < message.GetLength(0); i++)
                {
                    request.Add(message[i]);
                }
                ExchangeMessage(this, new MessageExchangeEventArgs(idTargetSource, IdFunctionFunctionLayer.AlarmInformationControl.ToString(), idSenderSequence, request.ToArray()));
                if (CheckReceviedResponseAllOtherFunctionRequest(idTargetSource, informationsSequence))
                {
                    RemoveInformationSequence(idSenderSequence);
                    SendMessageError(idSenderSequence, informationsSequence);
                }
            }
            else if (StatusProcessingSource.GettingActuatorStatus == informationsSequence.StatusProcessingSource || StatusProcessingSource.PrepairingSoftwareresetStopActuator == informationsSequence.StatusProcessingSource || StatusProcessingSource.PrepairingSoftwareresetExecuteServoOff == informationsSequence.StatusProcessingSource)
            {
                // The locks are taken in the order servo, then actuator. Another path that takes
                // both must use the same order.
                lock (objectLockDictionaryStatusServo)
                {
                    lock (objectLockDictionaryStatusActuator)
                    {
                        if (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2 <= message.GetLength(0))
                        {
                            // The history field gets this sequence's target process appended, so
                            // the error shows where it came from.
                            message[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1] = string.Join(Properties.Resource_fll.StringComma, new string[] { message[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], informationSequence.TargetProcessing });
                        }
                        informationsSequence.AddMessageError(idTargetSource.Value, message);
                        if (CheckReceviedResponseAllOtherFunctionRequest(idTargetSource, informationsSequence))
                        {
                            SendMessageError(idSenderSequence, informationsSequence);
                        }
                    }
                }
            }
            else
            {
                mainProcessExecute = ExecuteOccurDataBasic(informationSequence, idTargetSource, idFunction, idSenderSequence, message);
            }
            return mainProcessExecute;
        }
        #region 外部から実行するメソッド
        /// <summary>
        /// ソフトウェアリセット機能状態を確認
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>機能結果</returns>
        private ResultCheckCommand ProcessCheckSoftwareresetStatus(string idSequence)
        {
            StatusResultCheck status = StatusResultCheck.False;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string systemTargetProcessingResult = Properties.Resource_fll.MessageRequestSoftwareReset;
            List<string> systemHistoryTargetProcessing = new List<string>();
            systemHistoryTargetProcessing.Clear();
            List<string> details = new List<string>();
            details.Clear();
            // Reset support depends only on support code 8100_0001 in the device's support list.
            if (CheckSupportCode(CodeSupport81000001))
            {
                status = StatusResultCheck.True;
            }
            else
            {
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestSoftwareReset, string.Empty, string.Empty));
            }
            return new ResultCheckCommand(status, codeErrorApplication, systemTargetProcessingResult, details.ToArray(), systemHistoryTargetProcessing.ToArray());
        }
        /// <summary>
        /// ソフトウェアリセットの属性の取得
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetSoftwareresetAttribute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> message = new List<string>();
            message.Clear();
            try
            {
                message.Add(Properties.Resource_fll.MessageResponseGot);
                message.Add(Properties.Resource_fll.MessageResponseSoftwareReset);
                message.Add(Properties.Resource_fll.MessageResponseAttribute);
                // This computes the wait time from this device only. Other axes are not queried,
                // which avoids a loop when a power unit is asked in turn.
                GetSoftwareresetCompletionWaitTimeAcquisition(GetInformationSequence<InformationSequenceSoftwareReset>(idSequence), idSequence, messageRequest[1], false);
                message.Add(timeWaitSoftwareresetCompletion.ToString());
                // The reset target addresses are returned as hex strings joined by commas.
                message.Add(string.Join(Properties.Resource_fll.StringComma, GetAddressSlaveReset(idSequence)));
            }
            finally
            {
                RemoveInformationSequence(idSequence);
            }
            return message.ToArray();
        }
        /// <summary>
        /// ソフトウェアリセットの状態を確認
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteCheckSoftwareresetStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // A request with more than one option is reported as badly formatted.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            string modeTransition = string.Empty;
            ResultCheckCommand result = null;
            // Without an option only support is checked. Otherwise the option chooses the prepare
            // check or the reset check.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                result = ProcessCheckSoftwareresetStatus(idSequence);
            }
            else
            {
                modeTransition = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestPrepare))
                {
                    result = ProcessCheckSoftwareresetStatusPrepare(idSequence, false);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestReset))
                {
                    result = ProcessCheckSoftwareresetStatusReset(idSequence);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            // The check is answered once, and the sequence is removed before the reply.
            RemoveInformationSequence(idSequence);
            return CreateMessageResponseCommandCheckStatus(result, messageRequest[1], modeTransition, idTargetSource, idFunctionSource, messageRequest);
        }
        /// <summary>
        /// ソフトウェアリセットの機構部準備を実施
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecutePrepareSoftwareresetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> response = new List<string>();
            response.Clear();
            // 要求メッセージ
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                try
                {
                    // A value that does not parse raises the format error. The flow would
                    // otherwise go on with the default of not asking.
                    informationsSequence.IsAskUser = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                }
                catch (Exception exception)
                {
                    IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // A prepare-only request ends with the prepared message and removes the sequence.
                informationsSequence.IsResetAfterPreparing = false;
                ProcessPrepareSoftwareresetMachine(idSequence);
                response.Add(Properties.Resource_fll.MessageResponseProcessing);
                response.Add(Properties.Resource_fll.MessageResponseSoftwareReset);
                response.Add(Properties.Resource_fll.MessageResponseMachine);
            }
            else
            {
                // The sequence disappeared before it could be handled, so 0xCD00 is raised with
                // its ID.
                throw new MessageTriggerProcessingException((ushort)0xCD00, messageRequest[1], new string[] { idSequence });
            }
            // 応答メッセージ
            return response.ToArray();
        }
        /// <summary>
        /// ソフトウェアリセットの実施
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteResetSoftwareresetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> response = new List<string>();
            response.Clear();
            // 要求メッセージ
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                try
                {
                    bool isRestorationAfterReset = false;
                    try
                    {
                        // The first option decides between a consigned reset and the full
                        // prepare-and-reset flow. The next two options set user approval and
                        // restoration after reset.
                        isRestorationAfterReset = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                        informationsSequence.IsAskUser = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                        informationsSequence.IsRestorationAfterReset = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                    }
                    catch (Exception exception)
                    {
                        IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    ProcessResetSoftwareresetMachine(idSequence, isRestorationAfterReset);
                    response.Add(Properties.Resource_fll.MessageResponseProcessing);
                    response.Add(Properties.Resource_fll.MessageResponseSoftwareReset);
                    response.Add(Properties.Resource_fll.MessageResponseMachine);
                }
                finally
                {
                    // The sequence is removed here only if nothing is running, meaning a failed or
                    // refused consigned send. A started reset keeps its sequence until the
                    // messages finish.
                    if (StatusProcessingSource.None == informationsSequence.StatusProcessingSource)
                    {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new MessageTriggerProcessingException((ushort)0xCD00, messageRequest[1], new string[] { idSequence });
            }
            // 応答メッセージ
            return response.ToArray();
        }
        #endregion

        #region 外部から強制実行するメソッド
        /// <summary>
        /// アクチュエータの状態が操作したかの確認完了
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="sendIdSequence">送信したシーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGotActuatorData(ushort? idTargetSource, string idFunctionSource, string sendIdSequence, string[] messageRequest)
        {
            string idSequence = GetSenderIdSequence(sendIdSequence);
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                try
                {
                    // One response is counted for the status read. A unit that does not need servo
                    // off or actuator stop counts one more each, because no later reply will come.
                    informationsSequence.AddCountResponsePreparing();
                    // Only the low byte of the target ID is the unit address, and it is used as
                    // the status key.
                    byte addressSlave = (byte)(idTargetSource.Value & 0xFF);
                    bool hasSetStatusServoAll = true;
                    lock (objectLockDictionaryStatusServo)
                    {
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Properties.Resource_fll.MessageRequestOn))
                        {
                            informationsSequence.DictionaryStatusServo[addressSlave] = true;
                        }
                        else
                        {
                            informationsSequence.DictionaryStatusServo.Remove(addressSlave);
                            informationsSequence.AddCountResponsePreparing();
                        }
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option10, Properties.Resource_fll.MessageRequestOn))
                        {
                            informationsSequence.DictionaryStatusActuator[addressSlave] = true;
                        }
                        else
                        {
                            informationsSequence.DictionaryStatusActuator.Remove(addressSlave);
                            informationsSequence.AddCountResponsePreparing();
                        }
                        SendStatusMessage(idSequence, true);
                        // The flow goes on only when every servo entry has a value. Any null entry
                        // means a status reply is still pending.
                        foreach (byte unitAddressSlaveGatewayStatus in informationsSequence.DictionaryStatusServo.Keys)
                        {
                            if (null == informationsSequence.DictionaryStatusServo[unitAddressSlaveGatewayStatus])
                            {
                                hasSetStatusServoAll = false;
                                break;
                            }
                        }
                    }
                    // Errors from any unit hold back the stop and servo-off steps. The error is
                    // sent once all status replies are in.
                    if (hasSetStatusServoAll && 0 == informationsSequence.DictionaryMessageError.Count)
                    {
                        // 操作対象アクチュエータあり
                        bool isOperateStopActuartor = false;
                        if (0 != informationsSequence.DictionaryStatusActuator.Keys.Count)
                        {
                            if (informationsSequence.IsAskUser)
                            {
                                // The user is asked to approve stopping moving actuators. A
                                // refusal marks the sequence interrupted and sends the prepared
                                // message.
                                if (AskUserApproval(idTargetSource, idFunction, idSequence, Properties.Resource_fll.MessageRequestPrepare, Properties.Resource_fll.MessageCode810302, null))
                                {
                                    isOperateStopActuartor = true;
                                }
                                else
                                {
                                    informationsSequence.IsInterrupted = true;
                                }
                            }
                            else
                            {
                                isOperateStopActuartor = true;
                            }
                        }
                        // サーボオフ実行
                        if (!informationsSequence.IsInterrupted)
                        {
                            CheckExecutingServoOff(idSequence);
                            if (!informationsSequence.IsInterrupted)
                            {
                                // 操作対象アクチュエータあり
                                if (isOperateStopActuartor)
                                {
                                    informationsSequence.StatusProcessingSource = StatusProcessingSource.PrepairingSoftwareresetStopActuator;
                                    // One stop request per moving actuator is sent under a new
                                    // sequence ID mapped back to this one. The replies come in
                                    // through ExecuteOperatedActuatorStop.
                                    byte[] unitAddressSlaveStatusActuators = informationsSequence.DictionaryStatusActuator.Keys.ToArray<byte>();
                                    foreach (byte unitAddressSlaveStatusActuator in unitAddressSlaveStatusActuators)
                                    {
                                        string idSequenceSend = Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
                                        dictionaryActuatorStopIdSequence.Add(idSequenceSend, idSequence);
                                        InformationSequenceSoftwareReset informationsSequenceStopActuator = new InformationSequenceSoftwareReset(idSequenceSend, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList);
                                        AddInformationSequence(idSequenceSend, informationsSequenceStopActuator);
                                        MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)unitAddressSlaveStatusActuator, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), idSequenceSend, new string[] { Properties.Resource_fll.MessageRequestOperate, Properties.Resource_fll.MessageRequestActuator, LowercaseFirstLetter(ActuatorOperateStatus.Stop.ToString()) });
                                        InformationMessageCommunication informationsMessageCommunication = new InformationMessageCommunication((ushort)unitAddressSlaveStatusActuator, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), new List<InformationMessageTriggerProcessing>());
                                        AddTriggerProcessingInformationMessageCommunication(informationsMessageCommunication, Properties.Resource_fll.MessageRequestOperated, Properties.Resource_fll.MessageRequestActuator, LowercaseFirstLetter(ActuatorOperateStatus.Stop.ToString()), null, ExecuteOperatedActuatorStop);
                                        informationsSequenceStopActuator.AddInformationMessageCommunication(informationsMessageCommunication);
                                        ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
                                    }
                                }
                                // 操作対象アクチュエータなし
                                else
                                {
                                    // IsExecuteServoOff is set by the CheckExecutingServoOff call
                                    // above, so Value is safe to read here.
                                    if (informationsSequence.IsExecuteServoOff.Value)
                                    {
                                        // サーボオフコマンド実行
                                        ExecuteServoOff(idSequence);
                                    }
                                    // サーボオフコマンドが必要ないので完了
                                    else
                                    {
                                        informationsSequence.StatusProcessingSource = StatusProcessingSource.CompletePrepareSoftwareReset;
                                    }
                                }
                            }
                        }
                        // 中断
                        else
                        {
                            SendCompleteMessage(idSequence, true, informationsSequence.IsResetAfterPreparing);
                        }
                    }
                    // ソフトウェアリセットなら以前の状態で終了
                    else if (hasSetStatusServoAll && 0 != informationsSequence.DictionaryMessageError.Count)
                    {
                        SendMessageError(idSequence, informationsSequence);
                    }
                }
                catch (Exception exception)
                {
                    // On an unexpected failure this unit's servo entry is dropped. The error is
                    // still sent only after the other units have answered.
                    bool hasSetStatusServoAll = true;
                    lock (objectLockDictionaryStatusServo)
                    {
                        byte unitAddressSlaveStatus = (byte)(idTargetSource.Value & 0xFF);
                        informationsSequence.DictionaryStatusServo.Remove(unitAddressSlaveStatus);
                        foreach (byte unitAddressSlaveGatewayStatus in informationsSequence.DictionaryStatusServo.Keys)
                        {
                            if (null == informationsSequence.DictionaryStatusServo[unitAddressSlaveGatewayStatus])
                            {
                                hasSetStatusServoAll = false;
                                break;
                            }
                        }
                    }
                    if (exception is MessageTriggerProcessingException)
                    {
                        informationsSequence.AddMessageError(idTargetSource.Value, CreateErrorMessageReceivedResponseMessageTriggerProcessingException((MessageTriggerProcessingException)exception, informationsSequence));
                    }
                    else
                    {
                        informationsSequence.AddMessageError(idTargetSource.Value, CreateErrorMessageReceivedResponseOtherException(exception, informationsSequence));
                    }
                    if (hasSetStatusServoAll)
                    {
                        SendMessageError(idSequence, informationsSequence);
                    }
                }
            }
            return new string[] { };
        }
        /// <summary>
        /// アクチュエータの停止操作の完了
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="sendIdSequence">送信したシーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteOperatedActuatorStop(ushort? idTargetSource, string idFunctionSource, string sendIdSequence, string[] messageRequest)
        {
            string idSequence = GetSenderIdSequence(sendIdSequence);
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                informationsSequence.AddCountResponsePreparing();
                SendStatusMessage(idSequence, true);
                lock (objectLockDictionaryStatusActuator)
                {
                    if (informationsSequence.DictionaryStatusActuator.ContainsKey((byte)(idTargetSource.Value & 0xFF)))
                    {
                        informationsSequence.DictionaryStatusActuator.Remove((byte)(idTargetSource.Value & 0xFF));
                    }
                }
                // After the last actuator stop, servo off begins. If any unit reported an error,
                // the error is sent instead.
                if (informationsSequence.DictionaryStatusActuator.Keys.Count == 0)
                {
                    // 停止操作したアクチュエータでエラーが発生した情報を送信
                    if (0 != informationsSequence.DictionaryMessageError.Count)
                    {
                        SendMessageError(idSequence, informationsSequence);
                    }
                    // サーボオフコマンド実行
                    else
                    {
                        ExecuteServoOff(idSequence);
                    }
                }
            }
            else
            {
                RemoveInformationSequence(idSequence);
            }
            return new string[] { };
        }
        /// <summary>
        /// アクチュエータのサーボオフの完了
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteOperatedActuatorServo(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // This maps the servo-off sub-sequence back to the main sequence and removes the
            // sub-sequence.
            idSequence = GetSenderIdSequence(idSequence, dictionaryServoOffIdSequence);
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                informationsSequence.AddCountResponsePreparing();
                SendStatusMessage(idSequence, true);
                lock (objectLockDictionaryStatusServo)
                {
                    if (informationsSequence.DictionaryStatusServo.ContainsKey((byte)(idTargetSource.Value & 0xFF)))
                    {
                        informationsSequence.DictionaryStatusServo.Remove((byte)(idTargetSource.Value & 0xFF));
                    }
                }
                // When the last servo off arrives with no errors, preparation is complete and the
                // poll sends the prepared message.
                if (informationsSequence.DictionaryStatusServo.Keys.Count == 0)
                {
                    // 停止操作したアクチュエータでエラーが発生した情報を送信
                    if (0 != informationsSequence.DictionaryMessageError.Count)
                    {
                        SendMessageError(idSequence, informationsSequence);
                    }
                    // 準備完了
                    else
                    {
                        informationsSequence.StatusProcessingSource = StatusProcessingSource.CompletePrepareSoftwareReset;
                    }
                }
            }
            else
            {
                RemoveInformationSequence(idSequence);
            }
            return new string[] { };
        }
        /// <summary>
        /// 接続データ再読み込みの進捗
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGettingConnectionData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // These handlers find the sequence by state, not by ID. Only one reset sequence in a
            // given state is expected at a time.
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequenceSoftwareReset(StatusProcessingSource.WaitingRereadData);
            if (null != informationsSequence)
            {
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                {
                    int? rate = null;
                    try
                    {
                        // The progress value comes from the second option. A bad value is reported
                        // as an error, and the current progress is left unchanged.
                        rate = int.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                    }
                    catch (Exception exception)
                    {
                        ExchangeMessage(this, CreateErrorMessage(exception, informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)0xCD21).ToString(Properties.Resource_fll.HexadecimalFormatString003), messageRequest[1], new string[] { string.IsNullOrEmpty(idTargetSource.ToString()) ? string.Empty : idTargetSource.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003), idFunctionSource, IdTarget.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003), IdFunction, string.Join(Properties.Resource_fll.StringSpace, messageRequest) }));
                    }
                    if (rate.HasValue)
                    {
                        informationsSequence.RateProgressReloadingData = rate.Value;
                        SendStatusMessage(idSequence, false);
                    }
                }
            }
            else
            {
                RemoveInformationSequence(idSequence);
            }
            return new string[] { };
        }
        /// <summary>
        /// 接続データ再読み込みの完了
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGotConnectionData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequenceSoftwareReset(StatusProcessingSource.WaitingRereadData);
            if (null != informationsSequence)
            {
                // The finished reload counts one phase per reload target, matching how the total
                // was counted.
                informationsSequence.AddCountProcessCompletionResetting(informationsSequence.ListAddressSlaveDataReloadingTarget.Count);
                informationsSequence.ListAddressSlaveDataReloadingTarget.Clear();
                informationsSequence.StatusProcessingSource = StatusProcessingSource.CompleteRereadData;
            }
            else
            {
                RemoveInformationSequence(idSequence);
            }
            return new string[] { };
        }
        /// <summary>
        /// 時刻データ同期の完了
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteSynchronizedTimeData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequenceSoftwareReset(StatusProcessingSource.WaitingSynchronizeTime);
            if (null != informationsSequence)
            {
                // Units are synced one at a time from the head of the list. Each completion
                // removes the head and sends the next.
                informationsSequence.ListAddressSlaveGatewayConnectedSynchronization.RemoveAt(0);
                if (informationsSequence.ListAddressSlaveGatewayConnectedSynchronization.Count == 0)
                {
                    informationsSequence.StatusProcessingSource = StatusProcessingSource.CompletePrepareRereadData;
                    informationsSequence.AddCountProcessCompletionResetting();
                }
                else
                {
                    SendSynchronizeTimeData(idSequence, informationsSequence);
                }
            }
            else
            {
                RemoveInformationSequence(idSequence);
            }
            return new string[] { };
        }
        /// <summary>
        /// 接続データの設定の完了
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteSetedConnectionData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequenceSoftwareReset(StatusProcessingSource.WaitingSetCommunication);
            if (null != informationsSequence)
            {
                informationsSequence.StatusProcessingSource = StatusProcessingSource.CompleteSetCommunication;
                informationsSequence.AddCountProcessCompletionResetting();
                SendStatusMessage(idSequence, false);
            }
            else
            {
                RemoveInformationSequence(idSequence);
            }
            return new string[] { };
        }
        /// <summary>
        /// アクション機能のモード切り替えが完了
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteSetedActionData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequenceSoftwareReset(StatusProcessingSource.WaitingSetModeAction);
            if (null != informationsSequence)
            {
                byte unitAddressSlave = (byte)((int)idTargetSource & 0xFF);
                informationsSequence.DictionarySettingModeAction.Remove(unitAddressSlave);
                informationsSequence.AddCountProcessCompletionResetting();
                
                if (0 == informationsSequence.DictionarySettingModeAction.Keys.Count)
                {
                    informationsSequence.StatusProcessingSource = StatusProcessingSource.CompleteSetModeAction;
                }
                else
                {
                    // Action-mode set requests go out one unit at a time. The next is sent only
                    // when the previous one completes.
                    SendSetModeAction(idSequence, informationsSequence.DictionarySettingModeAction.Keys.ToArray<byte>()[0]);
                }
                SendStatusMessage(idSequence, false);
            }
            else
            {
                RemoveInformationSequence(idSequence);
            }
            return new string[] { };
        }
        /// <summary>
        /// アクションの機能の取得が完了
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="idFunctionSource">送信元機能ＩＤ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGotActionData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                byte unitAddressSlave = (byte)((int)idTargetSource & 0xFF);
                informationsSequence.ListModeActionGetting.Remove(unitAddressSlave);
                informationsSequence.AddCountProcessCompletionResetting();
                if (informationsSequence.ListModeActionGetting.Count == 0)
                {
                    // Once all mode reads have arrived, the wait for the longest monitor period
                    // starts from this moment.
                    informationsSequence.TimeStartWaitingUpdateModeAction = DateTime.Now;
                    informationsSequence.StatusProcessingSource = StatusProcessingSource.WaitingUpdateModeAction;
                }
                else
                {
                    SendGetModeAction(idSequence, informationsSequence.ListModeActionGetting[0]);
                }
                SendStatusMessage(idSequence, false);
            }
            else
            {
                RemoveInformationSequence(idSequence);
            }
            return new string[] { };
        }
        #endregion

        #region 処理したメソッド
        /// <summary>
        /// 機能を確認
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>結果</returns>
        private ResultCheckCommand ProcessCheckSoftwareresetStatusPrepare(string idSequence, bool isOptionReset)
        {
            ResultCheckCommand resultCheckCommandSoftwarereset = ProcessCheckSoftwareresetStatus(idSequence);
            StatusResultCheck status = resultCheckCommandSoftwarereset.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string systemTargetProcessingResult = Properties.Resource_fll.MessageRequestSoftwareReset;
            List<string> systemHistoryTargetProcessing = new List<string>();
            systemHistoryTargetProcessing.Clear();
            List<string> details = new List<string>();
            details.Clear();
            if (StatusResultCheck.True != resultCheckCommandSoftwarereset.Status)
            {
                codeErrorApplication = resultCheckCommandSoftwarereset.CodeErrorApplication;
                details.AddRange(resultCheckCommandSoftwarereset.Details);
            }
            else
            {
                List<string> addressSlaves = new List<string>();
                addressSlaves.Clear();
                if (TypeSlaveMachine.R_Unit == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.R_Unit2 == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RSEL == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    if (TypeSlaveMachine.R_Unit == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine)
                    {
                        if (isOptionReset)
                        {
                            // The FSRS bit blocks a reset request but not a prepare request.
                            bool?[] bites = VirtualSlaveMachine.GetBits(0x0000_0003, Properties.Resource_fll.BitSymbolFsrs);
                            if (null != bites && 0 < bites.GetLength(0))
                            {
                                if (null != bites[0] && ValueOnBit == ((bool)bites[0] ? ValueOnBit : 0x0000))
                                {
                                    status = StatusResultCheck.False;
                                    codeErrorApplication = ErrorApplication.ProhibitedSoftwareReset;
                                    details.Add(string.Empty);
                                    details.Add(string.Empty);
                                    details.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                                    details.Add(GetCodeMachine(VirtualSlaveMachine));
                                    details.Add(string.Empty);
                                }
                            }
                        }
                    }
                    if (ErrorApplication.Non == codeErrorApplication)
                    {
                        if (TypeSlaveMachine.R_Unit == VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            addressSlaves.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                        }
                        else if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            if (CheckSupportCode(CodeSupport81000004))
                            {
                                try
                                {
                                    List<byte> unitAddressSlaves = GetListNumberAxisConnected(idSequence, null);
                                    addressSlaves.AddRange(unitAddressSlaves.Select(value => value.ToString(Properties.Resource_fll.HexadecimalFormatString001)));
                                    addressSlaves.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                                }
                                catch (MessageTriggerProcessingException exception)
                                {
                                    status = StatusResultCheck.Failure;
                                    codeErrorApplication = (ErrorApplication)exception.CodeDecision;
                                    systemTargetProcessingResult = string.Join(Properties.Resource_fll.StringComma, systemTargetProcessingResult, exception.HistoryTargetProcess);
                                    details.AddRange(exception.Details);
                                }
                            }
                            else
                            {
                                addressSlaves.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                            }
                        }
                        else if (TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.R_Unit2 == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RSEL == VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            try
                            {
                                // 内部状態モニタ
                                if (TypeSlaveMachine.RSEL == VirtualSlaveMachine.TypeSlaveMachine)
                                {
                                    NumberInternalStatus numberInternalStatus = NumberInternalStatus.Initialization;
                                    GetNumberInternalStatusResult statusNumber = GetNumberInternalStatus(Properties.Resource_fll.MessageResponseSoftwareReset);
                                    if (!statusNumber.Result)
                                    {
                                        throw new MessageTriggerProcessingException((ushort)statusNumber.Exception.CodeDecision, statusNumber.Exception.HistoryTargetProcess, statusNumber.Exception.Details);
                                    }
                                    numberInternalStatus = statusNumber.Value;
                                    if (NumberInternalStatus.Initialization != numberInternalStatus && NumberInternalStatus.Standby != numberInternalStatus && NumberInternalStatus.ServoOnDisabled != numberInternalStatus && NumberInternalStatus.ServoOff != numberInternalStatus)
                                    {
                                        status = StatusResultCheck.False;
                                        codeErrorApplication = ErrorApplication.ProhibitedSoftwareReset;
                                        details.Add(string.Empty);
                                        details.Add(string.Empty);
                                        details.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                                        details.Add(GetCodeMachine(VirtualSlaveMachine));
                                        details.Add(((int)numberInternalStatus).ToString());
                                    }
                                }
                            }
                            catch (MessageTriggerProcessingException exception)
                            {
                                status = StatusResultCheck.Failure;
                                codeErrorApplication = (ErrorApplication)exception.CodeDecision;
                                systemTargetProcessingResult = string.Join(Properties.Resource_fll.StringComma, systemTargetProcessingResult, exception.HistoryTargetProcess);
                                details.AddRange(exception.Details);
                            }
                            if (ErrorApplication.Non == codeErrorApplication)
                            {
                                addressSlaves.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                                byte[] attrbitesSlaveMachine = GetAttributeSlaveMachine(idSequence, (ushort)IdTarget);
                                // A CodeSystem value other than 1 adds the CodeUnit address as a
                                // power target.
                                if (1 != attrbitesSlaveMachine[(int)IndexInformationSlaveMachine.CodeSystem])
                                {
                                    // 電源転送先
                                    addressSlaves.Add(attrbitesSlaveMachine[(int)IndexInformationSlaveMachine.CodeUnit].ToString(Properties.Resource_fll.HexadecimalFormatString001));
                                }
                            }
                        }
                        // Unconnected addresses are removed before the condition check.
                        List<string> connectedSlaveMachines = GetListAddressSlaveConnected(idSequence);
                        foreach (string addressSlave in addressSlaves.ToArray())
                        {
                            if (!connectedSlaveMachines.Contains(addressSlave) && addressSlaves.Contains(addressSlave))
                            {
                                addressSlaves.Remove(addressSlave);
                            }
                        }
                        if (ErrorApplication.Non == codeErrorApplication)
                        {
                            try
                            {
                                string addressSlave = CheckSoftwareResetExecutionCondition(idSequence, addressSlaves);
                                // An empty result means no target is blocking the reset.
                                if (string.Empty == addressSlave)
                                {
                                    status = StatusResultCheck.True;
                                }
                                else
                                {
                                    status = StatusResultCheck.False;
                                    codeErrorApplication = ErrorApplication.TransferDataModeOperationAuto;
                                    details.Add(string.Empty);
                                    details.Add(string.Empty);
                                    details.Add(IdFunction + Properties.Resource_fll.StringInputRangeJoin + Properties.Resource_fll.MessageRequestSoftwareReset);
                                    details.Add(addressSlave);
                                }
                            }
                            catch (MessageTriggerProcessingException exception)
                            {
                                status = StatusResultCheck.Failure;
                                codeErrorApplication = (ErrorApplication)exception.CodeDecision;
                                systemTargetProcessingResult = string.Join(Properties.Resource_fll.StringComma, systemTargetProcessingResult, exception.HistoryTargetProcess);
                                details.AddRange(exception.Details);
                            }
                        }
                    }
                }
                else if (TypeSlaveMachine.RCON == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // ソフトウェアリセット可能為替えしない
                    status = StatusResultCheck.True;
                }
                else
                {
                    // 接続非対応
                    status = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    details.Add(GetCodeMachine(VirtualSlaveMachine));
                    details.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
            }
            return new ResultCheckCommand(status, codeErrorApplication, systemTargetProcessingResult, details.ToArray(), systemHistoryTargetProcessing.ToArray());
        }
        /// <summary>
        /// 機能を確認
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>結果</returns>
        private ResultCheckCommand ProcessCheckSoftwareresetStatusReset(string idSequence)
        {
            return ProcessCheckSoftwareresetStatusPrepare(idSequence, true);
        }

        /// <summary>
        /// 機構部関連を準備
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        private void ProcessPrepareSoftwareresetMachine(string idSequence)
        {
            InformationSequenceSoftwareReset informationsSequenceSoftwareReset = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null == informationsSequenceSoftwareReset)
            {
                throw new MessageTriggerProcessingException((ushort)0xCD00, Properties.Resource_fll.MessageResponseSoftwareReset, new string[] { idSequence });
            }
            ResultCheckCommand resultCheckCommandSoftwarereset = ProcessCheckSoftwareresetStatusPrepare(idSequence, false);
            CheckResultCheckCommand(resultCheckCommandSoftwarereset, Properties.Resource_fll.MessageRequestSoftwareReset, true);
            // The timer is created stopped. It is started only after the preparation requests are
            // sent, so the completion poll cannot fire before the state is first set.
            informationsSequenceSoftwareReset.TimerSendCompletePrepare = new Timer((dummy) => 
            {
                if (null != informationsSequenceSoftwareReset.TimerSendCompletePrepare)
                {
                    // The timer is stopped on entry so that ticks never overlap. It is re-armed as
                    // a one-shot at the end of the tick only while it is still assigned.
                    informationsSequenceSoftwareReset.TimerSendCompletePrepare.Change(Timeout.Infinite, Timeout.Infinite);
                }
                if (null != GetInformationSequence<InformationSequenceSoftwareReset>(idSequence))
                {
                    if (StatusProcessingSource.CompletePrepareSoftwareReset == informationsSequenceSoftwareReset.StatusProcessingSource)
                    {
                        // Once preparation is complete, the prepared message is sent and the timer
                        // reference is dropped. The tick handler waits for that null reference
                        // before it begins the reset.
                        SendCompleteMessage(idSequence, true, informationsSequenceSoftwareReset.IsResetAfterPreparing);
                        informationsSequenceSoftwareReset.TimerSendCompletePrepare = null;
                    }
                    if (null != informationsSequenceSoftwareReset.TimerSendCompletePrepare)
                    {
                        informationsSequenceSoftwareReset.TimerSendCompletePrepare.Change(PeriodCheckCompletePreparingSoftwareReset, Timeout.Infinite);
                    }
                }
                else
                { 
                    // The sequence has been removed, so the poll stops by dropping its own timer
                    // reference.
                    informationsSequenceSoftwareReset.TimerSendCompletePrepare = null;
                }
                return;
            }, null, Timeout.Infinite, Timeout.Infinite);
            informationsSequenceSoftwareReset.StatusProcessingSource = StatusProcessingSource.PrepairingSoftwareReset;
            // This device is always the first reset target. Other units are added after it by
            // type.
            informationsSequenceSoftwareReset.ListAddressSlaveResetTarget.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
            if (TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.R_Unit == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.R_Unit2 == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RSEL == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
            {
                if (TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.R_Unit2 == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RSEL == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.R_Unit == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // Null means that this unit's actuator or servo status has not been read yet.
                    // The entries are filled in or removed as the replies arrive.
                    informationsSequenceSoftwareReset.DictionaryStatusActuator.Add(VirtualSlaveMachine.AddressSlave, null);
                    informationsSequenceSoftwareReset.DictionaryStatusServo.Add(VirtualSlaveMachine.AddressSlave, null);
                    byte[] attribute = GetAttributeSlaveMachine(idSequence, IdTarget.Value);
                    // A CodeSystem value of 2 on an RDV adds the CodeUnit address as a second
                    // reset target with its own actuator and servo status.
                    if (TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine && 2 == attribute[(int)IndexInformationSlaveMachine.CodeSystem])
                    {
                        // 電源転送先
                        informationsSequenceSoftwareReset.ListAddressSlaveResetTarget.Add(attribute[(int)IndexInformationSlaveMachine.CodeUnit].ToString(Properties.Resource_fll.HexadecimalFormatString001));
                        informationsSequenceSoftwareReset.DictionaryStatusActuator.Add(attribute[(int)IndexInformationSlaveMachine.CodeUnit], null);
                        informationsSequenceSoftwareReset.DictionaryStatusServo.Add(attribute[(int)IndexInformationSlaveMachine.CodeUnit], null);
                    }
                }
                else if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // 接続軸アドレス
                    foreach (byte unitAddressSlave in GetListNumberAxisConnected(idSequence, TypeSlaveMachine.RDV))
                    {
                        informationsSequenceSoftwareReset.ListAddressSlaveResetTarget.Add(unitAddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                        informationsSequenceSoftwareReset.DictionaryStatusActuator.Add(unitAddressSlave, null);
                        informationsSequenceSoftwareReset.DictionaryStatusServo.Add(unitAddressSlave, null);
                    }
                    // 接続品アドレス
                    foreach (byte unitAddressSlave in GetListNumberAxisConnected(idSequence, TypeSlaveMachine.R_Unit))
                    {
                        informationsSequenceSoftwareReset.DictionaryStatusActuator.Add(unitAddressSlave, null);
                    }
                }
                List<string> connectedSlaveMachines = GetListAddressSlaveConnected(idSequence);
                // Targets that are not currently connected are removed from all the lists, because
                // no reply would ever come from them.
                foreach (string addressSlave in informationsSequenceSoftwareReset.ListAddressSlaveResetTarget.ToArray())
                {
                    if (!connectedSlaveMachines.Contains(addressSlave) && informationsSequenceSoftwareReset.ListAddressSlaveResetTarget.Contains(addressSlave))
                    {
                        informationsSequenceSoftwareReset.ListAddressSlaveResetTarget.Remove(addressSlave);
                    }
                }
                foreach (byte unitAddressSlaveStatusActuator in informationsSequenceSoftwareReset.DictionaryStatusActuator.Keys.ToArray<byte>())
                {
                    if (!connectedSlaveMachines.Contains(unitAddressSlaveStatusActuator.ToString(Properties.Resource_fll.HexadecimalFormatString001)) && informationsSequenceSoftwareReset.DictionaryStatusActuator.ContainsKey(unitAddressSlaveStatusActuator))
                    {
                        informationsSequenceSoftwareReset.DictionaryStatusActuator.Remove(unitAddressSlaveStatusActuator);
                    }
                }
                foreach (byte unitAddressSlaveStatusActuator in informationsSequenceSoftwareReset.DictionaryStatusServo.Keys.ToArray<byte>())
                {
                    if (!connectedSlaveMachines.Contains(unitAddressSlaveStatusActuator.ToString(Properties.Resource_fll.HexadecimalFormatString001)) && informationsSequenceSoftwareReset.DictionaryStatusServo.ContainsKey(unitAddressSlaveStatusActuator))
                    {
                        informationsSequenceSoftwareReset.DictionaryStatusServo.Remove(unitAddressSlaveStatusActuator);
                    }
                }
                foreach (string unitAddressSlaveResetTarget in informationsSequenceSoftwareReset.ListAddressSlaveResetTarget)
                {
                    // The hex strings are parsed back to bytes for the drive recorder clear.
                    informationsSequenceSoftwareReset.ListAddressSlaveClearDriveRecorderDataTarget.Add(byte.Parse(unitAddressSlaveResetTarget, System.Globalization.NumberStyles.HexNumber));
                }
                // Each servo target expects two responses (status read and servo off), and each
                // actuator target expects one. Example: 2 servo entries and 3 actuator entries
                // give 2 × 2 + 3 = 7 expected responses.
                informationsSequenceSoftwareReset.CountRequestPreparing = informationsSequenceSoftwareReset.DictionaryStatusServo.Keys.Count * CountPhaseTargetServoOffPreparingUnitAddressSlave + informationsSequenceSoftwareReset.DictionaryStatusActuator.Keys.Count;
                // If there is no servo to check, preparation completes at once without sending any
                // request.
                if (0 != informationsSequenceSoftwareReset.DictionaryStatusServo.Keys.Count)
                {
                    informationsSequenceSoftwareReset.StatusProcessingSource = StatusProcessingSource.GettingActuatorStatus;
                    byte[] unitAddressSlaveStatusActuators = informationsSequenceSoftwareReset.DictionaryStatusServo.Keys.ToArray<byte>();
                    foreach (byte unitAddressSlaveStatusActuator in unitAddressSlaveStatusActuators)
                    {
                        string idSequenceSend = Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
                        dictionaryGetActuatorDataIdSequence.Add(idSequenceSend, idSequence);
                        InformationSequenceSoftwareReset informationsSequenceGetActuatorData = new InformationSequenceSoftwareReset(idSequenceSend, (ushort)unitAddressSlaveStatusActuator, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), informationMessageTriggerProcessingList);
                        AddInformationSequence(idSequenceSend, informationsSequenceGetActuatorData);
                        MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)unitAddressSlaveStatusActuator, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), idSequenceSend, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestData, true.ToString().ToLower() });
                        InformationMessageCommunication informationsMessageCommunication = new InformationMessageCommunication((ushort)unitAddressSlaveStatusActuator, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), new List<InformationMessageTriggerProcessing>());
                        AddTriggerProcessingInformationMessageCommunication(informationsMessageCommunication, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageResponseActuator, Properties.Resource_fll.MessageResponseData, null, ExecuteGotActuatorData);
                        informationsSequenceGetActuatorData.AddInformationMessageCommunication(informationsMessageCommunication);
                        ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
                    }
                }
                else
                {
                    informationsSequenceSoftwareReset.StatusProcessingSource = StatusProcessingSource.CompletePrepareSoftwareReset;
                }
            }
            else
            {
                informationsSequenceSoftwareReset.StatusProcessingSource = StatusProcessingSource.CompletePrepareSoftwareReset;
            }
            // A one-shot poll every 100 ms checks whether preparation has reached
            // CompletePrepareSoftwareReset.
            informationsSequenceSoftwareReset.TimerSendCompletePrepare.Change(PeriodCheckCompletePreparingSoftwareReset, Timeout.Infinite);
        }
        /// <summary>
        /// 機構部関連をリセット
        /// </summary>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="isConsignReset">ソフトウェアリセットを委託リセットする</param>
        private void ProcessResetSoftwareresetMachine(string idSequence, bool isConsignReset)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null == informationsSequence)
            {
                throw new MessageTriggerProcessingException((ushort)0xCD00, Properties.Resource_fll.MessageResponseSoftwareReset, new string[] { idSequence });
            }
            if (isConsignReset)
            {
                if (Properties.Resource_fll.IdFunctionGui == informationsSequence.InformationMessageCommunicationStart.IdFunction)
                {
                    throw new MessageTriggerProcessingException((ushort)0xCD11, Properties.Resource_fll.MessageRequestSoftwareReset, new string[] { informationsSequence.InformationMessageCommunicationStart.IdFunction });
                }
                // With SendingResetSoftware set, the send-progress or response handler sends the
                // reset message.
                informationsSequence.StatusProcessingSource = StatusProcessingSource.SendingResetSoftware;
                if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    IdCategoryModbus idCategory = IdCategoryModbus.RegisterControlGateway;
                    if (!CheckExistenceIdCategory(VirtualSlaveMachine, idCategory))
                    {
                        idCategory = IdCategoryModbus.RegisterControlGatewayOld;
                    }
                    try
                    {
                        VirtualSlaveMachine.TransferBit(GenerateInformationRouteCommunication(informationsSequence), Properties.Resource_fll.BitSymbolGrst, (uint)idCategory, 0x0000, true, false, PatternPause.Pause_0_1ms);
                    }
                    catch (Exception exception)
                    {
                        // The state is cleared on a send failure so that the caller removes the
                        // sequence in its finally block.
                        informationsSequence.StatusProcessingSource = StatusProcessingSource.None;
                        throw new MessageTriggerProcessingException(exception, (ushort)0xC8B2, Properties.Resource_fll.MessageRequestSoftwareReset, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                    }
                }
                else
                {
                    try
                    {
                        VirtualSlaveMachine.CommandExecuteReset(GenerateInformationRouteCommunication(informationsSequence), (byte)0, TypeReset.Software, false, PatternPause.Pause_0_1ms);
                    }
                    catch (Exception exception)
                    {
                        informationsSequence.StatusProcessingSource = StatusProcessingSource.None;
                        throw new MessageTriggerProcessingException(exception, (ushort)0xC8B2, Properties.Resource_fll.MessageRequestSoftwareReset, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                    }
                }
            }
            else
            {
                ResultCheckCommand resultCheckCommandSoftwarereset = ProcessCheckSoftwareresetStatusReset(idSequence);
                CheckResultCheckCommand(resultCheckCommandSoftwarereset, Properties.Resource_fll.MessageRequestSoftwareReset, true);
                // With this flag set, the prepared message leaves the sequence in place so that
                // the timer-driven reset can pick it up.
                informationsSequence.IsResetAfterPreparing = true;
                ProcessPrepareSoftwareresetMachine(idSequence);
                GetSoftwareresetCompletionWaitTimeAcquisition(informationsSequence, idSequence, Properties.Resource_fll.MessageRequestSoftwareReset, true);
                // The timer interval is derived from the completion wait time just computed, so
                // the wait time must be computed first.
                intervalTimerResetSoftware = GetIntervalTimerProcessingCheckStatus(timeWaitSoftwareresetCompletion);
                try
                {
                    // A failure while asking counts as approval, because IsInterrupted keeps its
                    // earlier value.
                    informationsSequence.IsInterrupted = !AskUserApproval(informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, idSequence, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageCode810303, null);
                }
                catch
                {
                }
                if (informationsSequence.IsInterrupted)
                {
                    SendCompleteMessage(idSequence, false, false);
                    return;
                }
                timerResetSoftware = new Timer(ExecuteSoftwareresetHandler, idSequence, intervalTimerResetSoftware, Timeout.Infinite);
            }
        }
        /// <summary>
        /// アクチュエータのサーボをオフにする
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        private void ExecuteServoOff(string idSequence)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                // The approval check runs only once per sequence. A value already decided is
                // reused.
                if (null == informationsSequence.IsExecuteServoOff)
                {
                    CheckExecutingServoOff(idSequence);
                }
                if (!informationsSequence.IsInterrupted)
                {
                    if (informationsSequence.IsExecuteServoOff.Value)
                    {
                        informationsSequence.StatusProcessingSource = StatusProcessingSource.PrepairingSoftwareresetExecuteServoOff;
                        byte[] unitAddressSlaveGatewayStatuss = informationsSequence.DictionaryStatusServo.Keys.ToArray<byte>();
                        foreach (byte unitAddressSlaveGatewayStatus in unitAddressSlaveGatewayStatuss)
                        {
                            if (informationsSequence.DictionaryStatusServo.ContainsKey(unitAddressSlaveGatewayStatus))
                            {
                                // アクチュエータのサーボをオフ
                                ushort idTargetSend = (ushort)((IdTarget.Value & 0xFF00) | unitAddressSlaveGatewayStatus);
                                byte[] attrbitesSlaveMachine = GetAttributeSlaveMachine(idSequence, idTargetSend);
                                // 電源
                                bool hasPower = 2 == attrbitesSlaveMachine[(int)IndexInformationSlaveMachine.CodeSystem];
                                if (hasPower)
                                {
                                    informationsSequence.DictionaryStatusServo.Remove(attrbitesSlaveMachine[(int)IndexInformationSlaveMachine.CodeUnit]);
                                    informationsSequence.AddCountResponsePreparing();
                                }
                                string idSequenceSend = Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
                                dictionaryServoOffIdSequence.Add(idSequenceSend, idSequence);
                                InformationSequenceSoftwareReset informationsSequenceSendServoOff = new InformationSequenceSoftwareReset(idSequenceSend, IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), informationMessageTriggerProcessingList);
                                AddInformationSequence(idSequenceSend, informationsSequenceSendServoOff);
                                MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)unitAddressSlaveGatewayStatus, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), idSequenceSend, new string[] { Properties.Resource_fll.MessageRequestOperate, Properties.Resource_fll.MessageRequestActuator, LowercaseFirstLetter(ActuatorOperateStatus.Servo.ToString()), hasPower.ToString().ToLower(), Properties.Resource_fll.MessageRequestOff });
                                try
                                {
                                    InformationMessageCommunication informationsMessageCommunication = new InformationMessageCommunication((ushort)unitAddressSlaveGatewayStatus, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), new List<InformationMessageTriggerProcessing>());
                                    AddTriggerProcessingInformationMessageCommunication(informationsMessageCommunication, Properties.Resource_fll.MessageRequestOperated, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestServo, null, ExecuteOperatedActuatorServo);
                                    informationsSequenceSendServoOff.AddInformationMessageCommunication(informationsMessageCommunication);
                                    ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
                                }
                                catch (MessageTriggerProcessingException exception)
                                {
                                    // A failed servo-off request is reported and the loop stops.
                                    // Units already sent keep their requests running.
                                    ExchangeMessage(this, CreateErrorMessage(informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, idSequence, exception));
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        informationsSequence.StatusProcessingSource = StatusProcessingSource.CompletePrepareSoftwareReset;
                    }
                }
            }
            return;
        }
        /// <summary>
        /// 完了待ち時間を算出する
        /// </summary>
        /// <param name="informationsSequence">情報シーケンス</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="targetProcessing">対象処理</param>
        /// <param name="isGettingInformationAnotherAxis">他軸の情報を取得するか</param>
        private void GetSoftwareresetCompletionWaitTimeAcquisition(InformationSequenceSoftwareReset informationsSequence, string idSequence, string targetProcessing, bool isGettingInformationAnotherAxis)
        {
            // The defaults are 1000 ms for controllers and 3000 ms for gateways, used when the
            // registers give no value.
            int timeCompletion = DefaultTimeWaitSoftwareresetCommon;
            int maxTimeCompletion = DefaultTimeWaitSoftwareresetCommon;
            // Gateway
            if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
            {
                timeCompletion = maxTimeCompletion = DefaultTimeWaitSoftwareresetGateway;
                // モニタレジスタ
                Dictionary<string, ValueRegister[]> results = null;
                if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
                {
                    results = VirtualSlaveMachine.GetRegisters(0x0000_100F, new string[] { Properties.Resource_fll.SymbolSrwt, Properties.Resource_fll.SymbolInwt, Properties.Resource_fll.SymbolCfmx });
                }
                if (null != results && results.ContainsKey(Properties.Resource_fll.SymbolSrwt))
                {
                    if (results[Properties.Resource_fll.SymbolSrwt][0].Value.HasValue)
                    {
                        int ceRestartWaitValue = (int)results[Properties.Resource_fll.SymbolSrwt][0].Value.Value;
                        int initialRestartDelayValue = 0;
                        try
                        {
                            initialRestartDelayValue = (int)results[Properties.Resource_fll.SymbolInwt][0].Value.Value;
                        }
                        catch
                        {
                        }
                        // 機能入力
                        int softwareResetWaitValue = 0;
                        try
                        {
                            softwareResetWaitValue = int.Parse(GetParameterUserDesignationNumber(informationsSequence, idSequence, Properties.Resource_fll.MessageRequestSoftwareReset, 16));
                        }
                        catch
                        {
                        }
                        int softwareResetWaitEnd = 0;
                        try
                        {
                            softwareResetWaitEnd = (int)results[Properties.Resource_fll.SymbolCfmx][0].Value.Value;
                        }
                        catch
                        {
                        }
                        // For a gateway, the completion time is the restart wait plus the initial
                        // delay plus the user parameter. Example: 1500 + 500 + 200 = 2200 ms. A
                        // part that cannot be read counts as 0.
                        timeCompletion = ceRestartWaitValue + initialRestartDelayValue + softwareResetWaitValue;
                        maxTimeCompletion = timeCompletion + softwareResetWaitEnd;
                    }
                }
            }
            // Common
            else if (TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.R_Unit == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.R_Unit2 == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RSEL == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RCON == VirtualSlaveMachine.TypeSlaveMachine)
            {
                // モニタレジスタ
                Dictionary<string, ValueRegister[]> results = VirtualSlaveMachine.GetRegisters(0x0000_0003, new string[] { Properties.Resource_fll.SymbolSrwt });
                int softwareResetWaitEnd = DefaultTimeWaitSoftwareresetCommon;
                // モニタレジスタが存在するか
                if (results.ContainsKey(Properties.Resource_fll.SymbolSrwt))
                {
                    if (results[Properties.Resource_fll.SymbolSrwt][0].Value.HasValue)
                    {
                        softwareResetWaitEnd = (int)results[Properties.Resource_fll.SymbolSrwt][0].Value.Value;
                        // 電源付きGateway
                        try
                        {
                            // EC-series units connected through an R-Unit gateway wait an extra
                            // 2000 ms.
                            if (SeriesSlaveMachine.EC == VirtualSlaveMachine.SeriesSlaveMachine && IsConnectingR_Unit_Gw(idSequence, VirtualSlaveMachine))
                            {
                                softwareResetWaitEnd += TimeAdditionalWaitSoftwareresetRconEc;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // The longer of the default and the register value is used. A reported 800 ms
                // still waits 1000 ms.
                timeCompletion = Math.Max(timeCompletion, softwareResetWaitEnd);
                maxTimeCompletion = Math.Max(maxTimeCompletion, softwareResetWaitEnd);
                byte[] attrbitesSlaveMachine = GetAttributeSlaveMachine(idSequence, (ushort)IdTarget);
                // 電源の接続
                if (TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine && 2 == attrbitesSlaveMachine[(int)IndexInformationSlaveMachine.CodeSystem] && isGettingInformationAnotherAxis && GetListAddressSlaveConnected(idSequence).Contains(attrbitesSlaveMachine[(int)IndexInformationSlaveMachine.CodeUnit].ToString(Properties.Resource_fll.HexadecimalFormatString001)))
                {
                    // The power unit is asked for its own wait time, and the longer of the two is
                    // used.
                    MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)((IdTarget & 0xFF00) | attrbitesSlaveMachine[(int)IndexInformationSlaveMachine.CodeUnit]), IdFunctionFunctionLayer.SoftwareReset.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestAttribute });
                    ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseGot);
                    // 電源のソフトウェアリセット時間
                    int timeCompletionRcon = int.Parse(eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                    // 本体のソフトウェアリセット時間と電源のソフトウェアリセット時間の最大値
                    timeCompletion = Math.Max(timeCompletion, timeCompletionRcon);
                    maxTimeCompletion = Math.Max(maxTimeCompletion, timeCompletionRcon);
                }
            }
            // 非対応
            else
            {
                // Unsupported device types stop here with 0xC882.
                throw new MessageTriggerProcessingException((ushort)0xC882, targetProcessing, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), GetCodeMachine(VirtualSlaveMachine), VirtualSlaveMachine.TypeSlaveMachine.ToString() });
            }
            timeWaitSoftwareresetCompletion = timeCompletion;
            timeMaximumSoftwarereset = maxTimeCompletion;
        }
        /// <summary>
        /// 物理コネクタの確認
        /// </summary>
        /// <param name="typeCommunication">通信タイプ（シリアル通信、イーサネット通信）</param>
        /// <returns>使用する物理コネクタ</returns>
        /// <exception cref="MessageTriggerProcessingException">メッセージトリガ処理例外</exception>
        private TypePhysicalConnector GetPhysicalConnectorUsedConfirmation(string typeCommunication)
        {
            TypePhysicalConnector result = TypePhysicalConnector.None;
            if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
            {
                if (Properties.Resource_fll.MessageRequestEthernet == typeCommunication)
                {
                    result = TypePhysicalConnector.Ethernet;
                }
                // シリアル通信でアクセスする場合
                else
                {
                    Dictionary<string, ValueRegister[]> results = new Dictionary<string, ValueRegister[]>();
                    results.Clear();
                    if (CheckExistenceIdCategory(VirtualSlaveMachine, IdCategoryModbus.MirrorMonitorGateway))
                    {
                        results = VirtualSlaveMachine.GetRegisters(0x0000_1014, new string[] { Properties.Resource_fll.SymbolGsr4 });
                    }
                    if (0 < results.Count)
                    {
                        string[] supportSymbols = new string[] { Properties.Resource_fll.BitSymbolTcom0, Properties.Resource_fll.BitSymbolTcom1, Properties.Resource_fll.BitSymbolTcom2 };
                        int numberCommunicationConnectorTransferDestination = 0;
                        // ビット呼出
                        for (int calculationCount = 0; calculationCount < supportSymbols.GetLength(0); calculationCount++)
                        {
                            bool? statusBit = VirtualSlaveMachine.GetBits(0x0000_1014, supportSymbols[calculationCount])[0];
                            numberCommunicationConnectorTransferDestination |= statusBit.Value ? 1 << calculationCount : 0x0000;
                        }
                        // シリアル通信設定
                        if (0x0000_0001 == numberCommunicationConnectorTransferDestination)
                        {
                            result = TypePhysicalConnector.Sio;
                        }
                        // Usb通信設定
                        else if (0x0000_0002 == numberCommunicationConnectorTransferDestination)
                        {
                            result = TypePhysicalConnector.Usb;
                        }
                        // Ethernet通信設定
                        else if (0x0000_0003 == numberCommunicationConnectorTransferDestination)
                        {
                            result = TypePhysicalConnector.Ethernet;
                        }
                        else
                        {
                            throw new MessageTriggerProcessingException((ushort)0xC200, Properties.Resource_fll.MessageRequestTime, new string[] { numberCommunicationConnectorTransferDestination.ToString() });
                        }
                    }
                    else
                    {
                        // If the mirror monitor is missing, serial is assumed.
                        result = TypePhysicalConnector.Sio;
                    }
                }
            }
            else
            {
                if (Properties.Resource_fll.MessageRequestSerial == typeCommunication)
                {
                    result = TypePhysicalConnector.Sio;

                    Dictionary<string, ValueRegister[]> results = new Dictionary<string, ValueRegister[]>();
                    results.Clear();
                    if (CheckExistenceIdCategory(VirtualSlaveMachine, IdCategoryModbus.MonitorController))
                    {
                        results = VirtualSlaveMachine.GetRegisters(0x0000_0003, new string[] { Properties.Resource_fll.SymbolSta3 });
                    }
                    if (0 < results.Count)
                    {
                        string[] supportSymbols = new string[] { Properties.Resource_fll.BitSymbolTcif0, Properties.Resource_fll.BitSymbolTcif1, Properties.Resource_fll.BitSymbolTcif2, Properties.Resource_fll.BitSymbolTcif3 };
                        int numberCommunicationInputFrom = 0;
                        // ビット呼出
                        for (int calculationCount = 0; calculationCount < supportSymbols.GetLength(0); calculationCount++)
                        {
                            bool? statusBit = VirtualSlaveMachine.GetBits(0x0000_0003, supportSymbols[calculationCount])[0];
                            numberCommunicationInputFrom |= statusBit.Value ? 1 << calculationCount : 0x0000;
                        }
                        // シリアル通信設定
                        if (0x0000_0000 == numberCommunicationInputFrom)
                        {
                            result = TypePhysicalConnector.Sio;
                        }
                        // Usb通信設定
                        else if (0x0000_0001 == numberCommunicationInputFrom)
                        {
                            result = TypePhysicalConnector.Usb;
                        }
                        else
                        {
                            throw new MessageTriggerProcessingException((ushort)0xC200, Properties.Resource_fll.MessageRequestTime, new string[] { numberCommunicationInputFrom.ToString() });
                        }
                    }
                    else
                    {
                        result = TypePhysicalConnector.Sio;
                    }
                }
                else if (Properties.Resource_fll.MessageRequestEthernet == typeCommunication)
                {
                    result = TypePhysicalConnector.Ethernet;
                }
                else
                {
                    throw new MessageTriggerProcessingException((ushort)0xC200, Properties.Resource_fll.MessageRequestTime, new string[] { typeCommunication });
                }
            }
            return result;
        }
        /// <summary>
        /// ソフトウェアリセットの実行条件を確認
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="addressSlaveResetTarget">リセット対象装置アドレス</param>
        private string CheckSoftwareResetExecutionCondition(string idSequence, List<string> addressSlaveResetTarget)
        {
            string addressSlave = string.Empty;
            ushort id = 0x0000;
            // The first target whose action mode is off and whose application IO check is not
            // running is returned. An empty string means every target may be reset.
            foreach (string addressSlaveTarget in addressSlaveResetTarget)
            {
                id = ushort.Parse(addressSlaveTarget, System.Globalization.NumberStyles.HexNumber);
                if (!GetModeActionStatus(id, idSequence))
                {
                    if (GetResultCheckStatusMessage(id, IdFunctionFunctionLayer.TopControllerMonitor.ToString(), idSequence, Properties.Resource_fll.MessageRequestIo, null, OffsetIndexGettingResultCheckStatusMessage.Detail1))
                    {
                        // アプリケーション入出力状態確認中ならリセット中止
                        MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(id, IdFunctionFunctionLayer.TopControllerMonitor.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestStatus });
                        ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseGot);
                        bool isApplicationInputOutputStatusCheck = false;
                        try
                        {
                            isApplicationInputOutputStatusCheck = bool.Parse(eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                        }
                        catch (Exception exception)
                        {
                            IssueErrorFormatMessageImpropriety(exception, IdTarget, IdFunction, id, IdFunctionFunctionLayer.TopControllerMonitor.ToString(), eventArgs.MessageResponse);
                        }
                        if (!isApplicationInputOutputStatusCheck)
                        {
                            addressSlave = addressSlaveTarget;
                        }
                    }
                    else
                    {
                        addressSlave = addressSlaveTarget;
                    }
                    if (string.Empty != addressSlave)
                    {
                        break;
                    }
                }
            }
            return addressSlave;
        }
        /// <summary>
        /// 装置アドレスを取得する
        /// </summary>
        /// <returns>装置アドレス</returns>
        private List<byte> GetListNumberAxisConnected(string idSequence, TypeSlaveMachine? typeSlaveMachineTarget)
        {
            List<byte> listNumberAxisConnected = new List<byte>();
            listNumberAxisConnected.Clear();
            List<string> listAddressSlavesConnected = GetListAddressSlaveConnected(idSequence);
            foreach (string addressSlaveConnected in listAddressSlavesConnected)
            {
                byte addressSlave = byte.Parse(addressSlaveConnected, System.Globalization.NumberStyles.HexNumber);
                // The device's own address is always skipped. When a type is given, only units
                // reporting that type are kept, and a response that cannot be read throws a format
                // error.
                if (addressSlave != VirtualSlaveMachine.AddressSlave)
                {
                    if (typeSlaveMachineTarget != null)
                    {
                        // The network byte of this target is combined with the connected unit's
                        // address.
                        ushort id = (ushort)(IdTarget & 0xFF00 | addressSlave);
                        // 通信種別、CTRL-Tの入力機能ＩＤなら
                        MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(id, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestSlaveMachine, Properties.Resource_fll.MessageRequestData, false.ToString().ToLower() });
                        ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseGot);
                        if (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) < eventArgs.MessageResponse.GetLength(0))
                        {
                            string[] typeSlaveMachineAddressSlave = eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(Properties.Resource_fll.StringComma.ToCharArray()[0]);
                            if ((int)IndexInformationSlaveMachine.TypeSlaveMachine < typeSlaveMachineAddressSlave.GetLength(0))
                            {
                                if (LowercaseFirstLetter(typeSlaveMachineTarget.ToString()) != typeSlaveMachineAddressSlave[(int)IndexInformationSlaveMachine.TypeSlaveMachine])
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                IssueErrorFormatMessageImpropriety(IdTarget, IdFunction, id, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), eventArgs.MessageResponse);
                            }
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(IdTarget, IdFunction, id, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), eventArgs.MessageResponse);
                        }
                    }
                    listNumberAxisConnected.Add(addressSlave);
                }
            }
            return listNumberAxisConnected;
        }

        /// <summary>
        /// サポート機能を確認
        /// </summary>
        /// <param name="supportCode">サポートコード</param>
        /// <returns>サポート機能か</returns>
        private bool CheckSupportCode(uint supportCode)
        {
            bool supportProcessing = false;
            foreach (InformationSupportProcessing informationSupportProcessing in VirtualSlaveMachine.InformationSupportProcessing)
            {
                if (supportCode == informationSupportProcessing.Code)
                {
                    supportProcessing = true;
                    break;
                }
            }
            return supportProcessing;
        }

        /// <summary>
        /// リセット対象の装置アドレスを取得する
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>リセット対象の装置アドレス</returns>
        private List<string> GetAddressSlaveReset(string idSequence)
        {
            List<string> unitAddressSlaveResets = new List<string>();
            unitAddressSlaveResets.Clear();
            List<string> connectedSlaveMachines = GetListAddressSlaveConnected(idSequence);
            unitAddressSlaveResets.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
            if (TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine)
            {
                byte[]attributeSlaveMachine = GetAttributeSlaveMachine(idSequence, (ushort)IdTarget);
                if (2 == attributeSlaveMachine[(int)IndexInformationSlaveMachine.CodeSystem] && connectedSlaveMachines.Contains(attributeSlaveMachine[(int)IndexInformationSlaveMachine.CodeUnit].ToString(Properties.Resource_fll.HexadecimalFormatString001)))
                {
                    unitAddressSlaveResets.Add(attributeSlaveMachine[(int)IndexInformationSlaveMachine.CodeUnit].ToString(Properties.Resource_fll.HexadecimalFormatString001));
                }
            }
            else if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
            {
                if (CheckSupportCode(CodeSupport81000004))
                {
                    foreach (byte unitAddressSlaveConnected in GetListNumberAxisConnected(idSequence, TypeSlaveMachine.RDV))
                    {
                        unitAddressSlaveResets.Add(unitAddressSlaveConnected.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    }
                }
            }
            return unitAddressSlaveResets;
        }

        /// <summary>
        /// 指定した状況の情報シーケンスを取得
        /// </summary>
        /// <param name="status">指定する状況</param>
        /// <returns>指定する状況の情報シーケンス</returns>
        private InformationSequenceSoftwareReset GetInformationSequenceSoftwareReset(StatusProcessingSource status)
        {
            InformationSequenceSoftwareReset result = null;
            Dictionary<string, InformationSequenceSoftwareReset> dictionaryIdSequenceInformationSequenceSoftwareresets = GetInformationSequence<InformationSequenceSoftwareReset>();

            foreach (string idSequence in dictionaryIdSequenceInformationSequenceSoftwareresets.Keys)
            {
                if (status == dictionaryIdSequenceInformationSequenceSoftwareresets[idSequence].StatusProcessingSource)
                {
                    result = dictionaryIdSequenceInformationSequenceSoftwareresets[idSequence];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// DriverStatusの停止を行う
        /// </summary>
        /// <returns>DriverStatusの停止を行ったか</returns>
        private bool StopDriverStatusSlaveMachineControl(byte addressSlaveGateway, string idSequence)
        {
            bool hasStopProcessGetDriverStatus = false;
            // ソフトウェアリセット前のDriverStatus状態を取得
            StatusDriverStatus statusDriverStatus = CheckStatusDriverStatus(idSequence, addressSlaveGateway);
            // DriverStatus停止
            if (StatusDriverStatus.Monitoring == statusDriverStatus || StatusDriverStatus.MonitoringLinked == statusDriverStatus)
            {
                MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)addressSlaveGateway, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestStop, Properties.Resource_fll.MessageRequestDriverStatus, Properties.Resource_fll.MessageRequestData });
                ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseStopped);
                // 停止を行ったDriverStatusのデータ転送完了の極まれな時間待つ
                DateTime timeStart = DateTime.Now;
                // The thread busy-waits for about 100 ms so that the stopped transfer can drain
                // before the reset.
                while ((DateTime.Now - timeStart).TotalMilliseconds <= TimeWaitStopDriverStatus)
                {
                    Task.Delay(1);
                }
                hasStopProcessGetDriverStatus = true;
            }
            return hasStopProcessGetDriverStatus;
        }

        /// <summary>
        /// サーボオフの要求を行う
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        private void CheckExecutingServoOff(string idSequence)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                // サーボをオフを送信対象があるなら
                if (0 != informationsSequence.DictionaryStatusServo.Keys.Count)
                {
                    if (informationsSequence.IsAskUser)
                    {
                        try
                        {
                            if (!AskUserApproval(informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, idSequence, Properties.Resource_fll.MessageRequestPrepare, Properties.Resource_fll.MessageCode810301, null))
                            {
                                informationsSequence.IsInterrupted = true;
                            }
                            if (!informationsSequence.IsInterrupted)
                            {
                                // The user approved, so servo off goes ahead.
                                informationsSequence.IsExecuteServoOff = true;
                            }
                            else
                            {
                                // On refusal the prepared message is sent with the interrupted
                                // flag.
                                informationsSequence.IsExecuteServoOff = false;
                                informationsSequence.IsInterrupted = true;
                                SendCompleteMessage(idSequence, true, informationsSequence.IsResetAfterPreparing);
                            }
                        }
                        // 何かしら例外が発生したのでそれを知らせて終わる
                        catch (MessageTriggerProcessingException exception)
                        {
                            ExchangeMessage(this, CreateErrorMessage(informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, idSequence, exception));
                            informationsSequence.IsInterrupted = true;
                        }
                    }
                    else
                    {
                        // Without an approval step, servo off is always carried out.
                        informationsSequence.IsExecuteServoOff = true;
                        return;
                    }
                }
                else
                {
                    // With no servo targets, servo off is not needed.
                    informationsSequence.IsExecuteServoOff = false;
                }
            }
            return;
        }

        /// <summary>
        /// 状況メッセージを送信
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="isPrepare">準備か否か</param>
        private void SendStatusMessage(string idSequence, bool isPrepare)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                string processStatus = string.Empty;
                string progressRate = string.Empty;
                if (isPrepare)
                {
                    processStatus = Properties.Resource_fll.MessageRequestPreparing;
                    progressRate = RoundMaximumRateProgress(informationsSequence.RateProgressPrepare);
                }
                else
                {
                    processStatus = Properties.Resource_fll.MessageRequestResetting;
                    progressRate = RoundMaximumRateProgress(informationsSequence.RateProgressReset);

                }
                ExchangeMessage(this, new MessageExchangeEventArgs(informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { processStatus, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestMachine, progressRate }));
            }
        }
        /// <summary>
        /// 完了メッセージを送信
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="isPrepare">準備か否か</param>
        /// <param name="hasAfterProcessing">後続の処理があるか</param>
        private void SendCompleteMessage(string idSequence, bool isPrepare, bool hasAfterProcessing)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                string processStatus = string.Empty;
                if (isPrepare)
                {
                    processStatus = Properties.Resource_fll.MessageRequestPrepared;
                }
                else
                {
                    processStatus = Properties.Resource_fll.MessageRequestReseted;
                }
                // The sequence is kept when more steps follow, for example reset after preparing.
                if (!hasAfterProcessing)
                {
                    RemoveInformationSequence(idSequence);
                }
                List<string> request = new List<string>();
                request.Clear();
                request.Add(processStatus);
                request.Add(Properties.Resource_fll.MessageRequestSoftwareReset);
                request.Add(Properties.Resource_fll.MessageRequestMachine);
                request.Add(informationsSequence.IsInterrupted.ToString().ToLower());
                // The prepared message also lists the reset target addresses, joined by commas.
                if (isPrepare)
                {
                    request.Add(string.Join(Properties.Resource_fll.StringComma, informationsSequence.ListAddressSlaveResetTarget));
                }
                ExchangeMessage(this, new MessageExchangeEventArgs(informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, idSequence, request.ToArray()));
            }
        }
        /// <summary>
        /// アクション機能の初期設定を要求
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="addressSlave">アドレス</param>
        private void SendSetModeAction(string idSequence, byte addressSlave)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                List<string> moveData = new List<string>();
                moveData.Clear();
                moveData.Add(Properties.Resource_fll.MessageRequestSet);
                moveData.Add(Properties.Resource_fll.MessageRequestAction);
                moveData.Add(Properties.Resource_fll.MessageRequestData);
                // The saved status type and value are sent back after the set command fields.
                moveData.AddRange(informationsSequence.DictionarySettingModeAction[addressSlave]);
                MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)addressSlave, IdFunctionFunctionLayer.ModeAction.ToString(), idSequence, moveData.ToArray());
                InformationMessageCommunication informationsMessageCommunication = new InformationMessageCommunication((ushort)addressSlave, IdFunctionFunctionLayer.ModeAction.ToString(), new List<InformationMessageTriggerProcessing>());
                AddTriggerProcessingInformationMessageCommunication(informationsMessageCommunication, Properties.Resource_fll.MessageRequestSeted, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestData, null, ExecuteSetedActionData);
                informationsSequence.AddInformationMessageCommunication(informationsMessageCommunication);
                ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
            }
        }
        /// <summary>
        /// アクション機能のモード切り替えを要求
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="addressSlave">アドレス</param>
        private void SendGetModeAction(string idSequence, byte addressSlave)
        {
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
            if (null != informationsSequence)
            {
                MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)addressSlave, IdFunctionFunctionLayer.ModeAction.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestParameter });
                ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseGot);
                uint period = uint.Parse(eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                // The longest monitor period reported by any unit is kept, in milliseconds, for
                // the update wait.
                if (informationsSequence.PeriodMaximumMonitorModeAction < period)
                {
                    informationsSequence.PeriodMaximumMonitorModeAction = period;
                }
                MessageExchangeEventArgs eventArgsGotActionData = new MessageExchangeEventArgs((ushort)addressSlave, IdFunctionFunctionLayer.ModeAction.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestData, true.ToString().ToLower() });
                InformationMessageCommunication informationsMessageCommunication = new InformationMessageCommunication((ushort)addressSlave, IdFunctionFunctionLayer.ModeAction.ToString(), new List<InformationMessageTriggerProcessing>());
                AddTriggerProcessingInformationMessageCommunication(informationsMessageCommunication, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestData, null, ExecuteGotActionData);
                informationsSequence.AddInformationMessageCommunication(informationsMessageCommunication);
                ExchangeMessageHasResponseCheck(this, eventArgsGotActionData, Properties.Resource_fll.MessageResponseProcessing);
            }
        }
        /// <summary>
        /// 他機能の依頼で受信したレスポンスを確認
        /// </summary>
        /// <param name="idTargetSource">送信元対象ＩＤ</param>
        /// <param name="informationsSequence">情報シーケンス</param>
        /// <returns>依頼した機能の全てのレスポンスを受信済みか</returns>
        private bool CheckReceviedResponseAllOtherFunctionRequest(ushort? idTargetSource, InformationSequenceSoftwareReset informationsSequence)
        {
            bool isReceviedResponseAllOtherFunctionRequest = false;
            // In the status phase a failing unit is dropped. The phase is complete only when no
            // remaining entry is still null.
            if (StatusProcessingSource.GettingActuatorStatus == informationsSequence.StatusProcessingSource)
            {
                informationsSequence.DictionaryStatusServo.Remove((byte)(idTargetSource.Value & 0xFF));
                isReceviedResponseAllOtherFunctionRequest = true;
                foreach (byte unitAddressSlaveStatus in informationsSequence.DictionaryStatusServo.Keys)
                {
                    if (null == informationsSequence.DictionaryStatusServo[unitAddressSlaveStatus])
                    {
                        isReceviedResponseAllOtherFunctionRequest = false;
                        break;
                    }
                }
            }
            // 停止を行ったアクチュエータのエラー通知であるか
            else if (StatusProcessingSource.PrepairingSoftwareresetStopActuator == informationsSequence.StatusProcessingSource)
            {
                informationsSequence.DictionaryStatusActuator.Remove((byte)(idTargetSource.Value & 0xFF));
                if (informationsSequence.DictionaryStatusActuator.Keys.Count == 0)
                {
                    isReceviedResponseAllOtherFunctionRequest = true;
                }
            }
            // サーボオフを行ったアクチュエータのエラー通知であるか
            else if (StatusProcessingSource.PrepairingSoftwareresetExecuteServoOff == informationsSequence.StatusProcessingSource)
            {
                informationsSequence.DictionaryStatusServo.Remove((byte)(idTargetSource.Value & 0xFF));
                if (informationsSequence.DictionaryStatusServo.Keys.Count == 0)
                {
                    isReceviedResponseAllOtherFunctionRequest = true;
                }
            }
            // 本機能のエラー通知である
            else
            {
                // An error outside the multi-unit phases is final at once.
                isReceviedResponseAllOtherFunctionRequest = true;
            }
            return isReceviedResponseAllOtherFunctionRequest;
        }

        /// <summary>
        /// エラー内容のメッセージを送信
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="informationsSequence">情報シーケンス</param>
        private void SendMessageError(string idSequence, InformationSequenceSoftwareReset informationsSequence)
        {
            // The reset timer is stopped first so that no tick runs on a sequence that is being
            // removed.
            if (null != timerResetSoftware)
            {
                timerResetSoftware.Change(Timeout.Infinite, Timeout.Infinite);
            }
            timerResetSoftware = null;
            RemoveInformationSequence(idSequence);
            // An error recorded for this device itself is sent as it is. Otherwise a generic
            // 0xC8B2 naming this device's address is sent.
            if (informationsSequence.DictionaryMessageError.ContainsKey(IdTarget.Value))
            {
                MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs(informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, idSequence, informationsSequence.DictionaryMessageError[IdTarget.Value]);
                ExchangeMessage(this, eventArgs);
            }
            else
            {
                ExchangeMessage(this, CreateErrorMessage(null, informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)0xC8B2).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
            }
        }

        /// <summary>
        /// MessageTriggerProcessingExceptionの応答に対する例外情報を作成
        /// </summary>
        /// <param name="exception">例外</param>
        /// <param name="informationsSequence">情報シーケンス</param>
        /// <returns>スレーブからのエラーメッセージ</returns>
        private string[] CreateErrorMessageReceivedResponseMessageTriggerProcessingException(MessageTriggerProcessingException exception, InformationSequenceSoftwareReset informationsSequence)
        {
            List<string> details = new List<string>();
            details.Clear();
            List<string> historyTargetProcessing = new List<string>();
            historyTargetProcessing.Clear();
            ExtractInformationException(exception, details, historyTargetProcessing);
            List<string> responses = new List<string>();
            responses.Clear();
            responses.Add(Properties.Resource_fll.MessageRequestOccur);
            responses.Add(informationsSequence.TargetProcessing);
            responses.Add(Properties.Resource_fll.MessageRequestData);
            responses.Add(exception.CodeDecision.ToString(Properties.Resource_fll.HexadecimalFormatString003));
            responses.Add(string.Join(Properties.Resource_fll.StringComma, exception.HistoryTargetProcess, informationsSequence.TargetProcessing));
            responses.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, details));
            responses.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, historyTargetProcessing));
            if (null != exception.Details)
            {
                responses.AddRange(exception.Details);
            }
            return responses.ToArray();
        }

        /// <summary>
        /// MessageTriggerProcessingException以外の応答に対する例外情報を作成
        /// </summary>
        /// <param name="exception">例外</param>
        /// <param name="informationsSequence">情報シーケンス</param>
        /// <returns>スレーブからのエラーメッセージ</returns>
        private string[] CreateErrorMessageReceivedResponseOtherException(Exception exception, InformationSequenceSoftwareReset informationsSequence)
        {
            List<string> details = new List<string>();
            details.Clear();
            List<string> historyTargetProcessing = new List<string>();
            historyTargetProcessing.Clear();
            ExtractInformationException(exception, details, historyTargetProcessing);
            List<string> responses = new List<string>();
            responses.Clear();
            responses.Add(Properties.Resource_fll.MessageRequestOccur);
            responses.Add(informationsSequence.TargetProcessing);
            responses.Add(Properties.Resource_fll.MessageRequestData);
            responses.Add(((ushort)0xC8B2).ToString(Properties.Resource_fll.HexadecimalFormatString003));
            responses.Add(informationsSequence.TargetProcessing);
            responses.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, details));
            responses.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, historyTargetProcessing));
            responses.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
            return responses.ToArray();
        }

        /// <summary>
        /// 時刻データ同期を要求
        /// </summary>
        /// <param name="informationsSequence">情報シーケンス</param>
        private void SendSynchronizeTimeData(string idSequence, InformationSequenceSoftwareReset informationsSequence)
        {
            MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)informationsSequence.ListAddressSlaveGatewayConnectedSynchronization[0], IdFunctionFunctionLayer.SlaveMachineControl.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestSynchronize, Properties.Resource_fll.MessageRequestTime, Properties.Resource_fll.MessageRequestData });
            InformationMessageCommunication informationsMessageCommunication = new InformationMessageCommunication((ushort)informationsSequence.ListAddressSlaveGatewayConnectedSynchronization[0], IdFunctionFunctionLayer.SlaveMachineControl.ToString(), new List<InformationMessageTriggerProcessing>());
            AddTriggerProcessingInformationMessageCommunication(informationsMessageCommunication, Properties.Resource_fll.MessageResponseSynchronized, Properties.Resource_fll.MessageRequestTime, Properties.Resource_fll.MessageRequestData, null, ExecuteSynchronizedTimeData);
            informationsSequence.AddInformationMessageCommunication(informationsMessageCommunication);
            ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
        }

        /// <summary>
        /// 通信系の応答の確認を伴う読み取りレジスタ転送要求
        /// </summary>
        /// <param name="route">通信経路</param>
        /// <param name="informationsSequence">情報シーケンス</param>
        private void SendReadRegistersInquryStatusGateWay(List<object> route, InformationSequenceSoftwareReset informationsSequence)
        {
            // The state is set before the read, because the progress event can arrive during the
            // call.
            informationsSequence.StatusProcessingSource = StatusProcessingSource.WaitingInquryStatusGateWay;
            try
            {
                VirtualSlaveMachine.ReadRegisters(route, 0x0000_1014, false);
            }
            catch (Exception exception)
            {
                throw new MessageTriggerProcessingException(exception, (ushort)0xC8B2, Properties.Resource_fll.MessageRequestSoftwareReset, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
            }
        }

        /// <summary>
        /// 描画シーケンスIDを取得
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>描画シーケンスID</returns>
        private string GetSenderIdSequence(string idSequence)
        {
            List<Dictionary<string, string>> idSequenceSendDictinaries = new List<Dictionary<string, string>>();
            idSequenceSendDictinaries.Add(dictionaryActuatorStopIdSequence);
            idSequenceSendDictinaries.Add(dictionaryGetActuatorDataIdSequence);
            idSequenceSendDictinaries.Add(dictionaryServoOffIdSequence);
            string idSequenceMain = idSequence;
            foreach (Dictionary<string, string> idSequenceSendDictinary in idSequenceSendDictinaries)
            {
                // Each map is tried in turn, and the first hit wins. The drive recorder map is not
                // searched here.
                idSequenceMain = GetSenderIdSequence(idSequence, idSequenceSendDictinary);
                if (idSequence != idSequenceMain)
                {
                    break;
                }
            }
            return idSequenceMain;
        }

        /// <summary>
        /// 描画シーケンスIDを取得
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="informationSendIdSequence">各送信したシーケンスの情報</param>
        /// <returns>描画シーケンスID</returns>
        private string GetSenderIdSequence(string idSequence, Dictionary<string, string> informationSendIdSequence)
        {
            // A mapped sub-sequence ID is resolved once. The mapping and its sequence are removed,
            // so a second lookup returns the ID unchanged.
            string idSequenceMain = idSequence;
            if (informationSendIdSequence.ContainsKey(idSequence))
            {
                idSequenceMain = informationSendIdSequence[idSequence];
                informationSendIdSequence.Remove(idSequence);
                RemoveInformationSequence(idSequence);
            }
            return idSequenceMain;
        }
        #endregion

        #region スレッドで処理するイベントハンドラ
        /// <summary>
        /// プロセス実行タイマのタイマハンドラ
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        private void ExecuteSoftwareresetHandler(object idSequence)
        {
            // The timer handler is one-shot. Each tick handles one state step and then re-arms
            // itself at the end. Setting timerResetSoftware to null anywhere in the tick ends the
            // cycle.
            InformationSequenceSoftwareReset informationsSequence = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceSoftwareReset>(timerResetSoftware, (string)idSequence);
            try
            {
                if (null != informationsSequence)
                {
                    List<object> route;
                    try
                    {
                        route = GenerateInformationRouteCommunication(informationsSequence);
                        // 中断対象のシーケンスIDなら
                        if (informationsSequence.IsInterrupted)
                        {
                            // 準備メッセージを送信することなく中断
                            if (StatusProcessingSource.PrepairingSoftwareReset == informationsSequence.StatusProcessingSource || StatusProcessingSource.PrepairingSoftwareresetStopActuator == informationsSequence.StatusProcessingSource || StatusProcessingSource.PrepairingSoftwareresetExecuteServoOff == informationsSequence.StatusProcessingSource)
                            {
                                RemoveInformationSequence((string)idSequence);
                            }
                            // 最大の時間を過ぎ続けた場合はプロセス中断要求を行った
                            else
                            {
                                SendCompleteMessage((string)idSequence, false, false);
                            }
                            timerResetSoftware = null;
                        }
                        
                        // 準備完了
                        else if (StatusProcessingSource.CompletePrepareSoftwareReset == informationsSequence.StatusProcessingSource && null == informationsSequence.TimerSendCompletePrepare)
                        {
                            int countPhase = 0;
                            // 操作対象一覧を作成
                            if (TypeSlaveMachine.R_Unit == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.R_Unit2 == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RSEL == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RCON == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                // Controllers reload only themselves. Gateways with 8100_0004 also
                                // reload the connected RDV axes.
                                informationsSequence.ListAddressSlaveDataReloadingTarget.Add(VirtualSlaveMachine.AddressSlave);
                            }
                            else if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                if (CheckSupportCode(CodeSupport81000004))
                                {
                                    List<byte> unitAddressSlaveResets = GetListNumberAxisConnected((string)idSequence, TypeSlaveMachine.RDV);
                                    informationsSequence.ListAddressSlaveDataReloadingTarget.Clear();
                                    informationsSequence.ListAddressSlaveDataReloadingTarget.Add(VirtualSlaveMachine.AddressSlave);
                                    informationsSequence.ListAddressSlaveDataReloadingTarget.AddRange(unitAddressSlaveResets);
                                    // Only the gateway status bits the device supports are checked
                                    // after the reset.
                                    if (GetSupportFunctionStatus((string)idSequence, ObjectSupport.DriverCommunicationLine))
                                    {
                                        informationsSequence.ListCheckGatewayStatusSymbol.Add(Properties.Resource_fll.BitSymbolFcfg);
                                    }
                                    if (GetSupportFunctionStatus((string)idSequence, ObjectSupport.UnitsOption))
                                    {
                                        informationsSequence.ListCheckGatewayStatusSymbol.Add(Properties.Resource_fll.BitSymbolFotc);
                                    }
                                }
                                else
                                {
                                    informationsSequence.ListAddressSlaveDataReloadingTarget.Clear();
                                    informationsSequence.ListAddressSlaveDataReloadingTarget.Add(VirtualSlaveMachine.AddressSlave);
                                }
                            }
                            else if (TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                informationsSequence.ListAddressSlaveDataReloadingTarget.Clear();
                                informationsSequence.ListAddressSlaveDataReloadingTarget.Add(VirtualSlaveMachine.AddressSlave);
                                byte[] attrbitesSlaveMachine = GetAttributeSlaveMachine((string)idSequence, (ushort)IdTarget);
                                // 電源
                                if (2 == attrbitesSlaveMachine[(int)IndexInformationSlaveMachine.CodeSystem])
                                {
                                    informationsSequence.ListAddressSlaveDataReloadingTarget.Add(attrbitesSlaveMachine[(int)IndexInformationSlaveMachine.CodeUnit]);
                                }
                            }
                            // 非対応
                            else
                            {
                                throw new MessageTriggerProcessingException((ushort)0xC882, Properties.Resource_fll.MessageRequestSoftwareReset, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), GetCodeMachine(VirtualSlaveMachine), VirtualSlaveMachine.TypeSlaveMachine.ToString() });
                            }
                            List<string> connectedSlaveMachines = GetListAddressSlaveConnected((string)idSequence);
                            foreach (byte unitAddressSlaveDataReloadingTarget in informationsSequence.ListAddressSlaveDataReloadingTarget.ToArray())
                            {
                                if (!connectedSlaveMachines.Contains(unitAddressSlaveDataReloadingTarget.ToString(Properties.Resource_fll.HexadecimalFormatString001)) && informationsSequence.ListAddressSlaveDataReloadingTarget.Contains(unitAddressSlaveDataReloadingTarget))
                                {
                                    informationsSequence.ListAddressSlaveDataReloadingTarget.Remove(unitAddressSlaveDataReloadingTarget);
                                }
                            }
                            foreach (byte unitAddressSlaveDataReloadingTarget in informationsSequence.ListAddressSlaveDataReloadingTarget)
                            {
                                informationsSequence.DictionarySettingModeAction.Add(unitAddressSlaveDataReloadingTarget, new List<string>());
                                informationsSequence.DictionarySettingModeAction[unitAddressSlaveDataReloadingTarget].Clear();
                            }
                            // This is the phase for the reset command itself. It is always
                            // counted, and it is completed when the send finishes or the reset
                            // response arrives.
                            countPhase++;
                            if (informationsSequence.IsRestorationAfterReset)
                            {
                                countPhase++;
                                if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine)
                                {
                                    countPhase++;
                                }
                                // Each unit with an action-mode entry adds three phases: set, get
                                // and confirm. The reload targets add one phase each, and one
                                // final phase is added for the end step.
                                countPhase += (informationsSequence.DictionarySettingModeAction.Count * CountPhaseFunctionModeActionResettingUnitAddressSlave);
                                countPhase += informationsSequence.ListAddressSlaveDataReloadingTarget.Count;
                                countPhase++;
                            }
                            else if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine && CheckSupportCode(CodeSupport81000002))
                            {
                                countPhase++;
                                countPhase++;
                            }
                            // This sets the total that the reset progress divides by. Because of
                            // the set-once rule in the property, it must be set before any phase
                            // completes.
                            informationsSequence.CountProcessTotalResetting = countPhase;
                            MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)(IdTarget & 0xFF00), IdFunctionFunctionLayer.CommunicationControl.ToString(), (string)idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestStatus });
                            ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseGot);
                            // The link type and baud rate are read before the reset so that they
                            // can be set again afterwards.
                            string typeCommunication = eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
                            if (Properties.Resource_fll.MessageRequestSerial == typeCommunication)
                            {
                                informationsSequence.Baudrate = eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3];
                            }
                            // 対象ＩＤがゲートウェイ類なら
                            if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                informationsSequence.AddressSlaveGatewayDriverStatus = VirtualSlaveMachine.AddressSlave;
                            }
                            else
                            {
                                informationsSequence.AddressSlaveGatewayDriverStatus = GetAddressSlaveGatewayLinked((string)idSequence);
                            }
                            // Without a linked gateway, driver status is left alone.
                            if (informationsSequence.AddressSlaveGatewayDriverStatus != null)
                            {
                                // ドライバーの状態取得を行っていたならドライバーの状態取得を停止する（リセット後に改めてドライバーの状態取得実施を促すユーザ通知を行うため）
                                informationsSequence.HasStopProcessGetDriverStatus = StopDriverStatusSlaveMachineControl((byte)informationsSequence.AddressSlaveGatewayDriverStatus, (string)idSequence);
                            }
                            TypePhysicalConnector confirmationPhysicalConnectorIdHost = GetPhysicalConnectorUsedConfirmation(typeCommunication);
                            informationsSequence.ConnectorPhysicalUsing = confirmationPhysicalConnectorIdHost;
                            PatternPause patternPause = PatternPause.Pause_0_1ms;
                            // Serial and USB links get the longer 1 ms pause. Ethernet to an RDV
                            // uses 0.5 ms, and the other supported types use 1 ms.
                            if (TypePhysicalConnector.Sio == confirmationPhysicalConnectorIdHost || TypePhysicalConnector.Usb == confirmationPhysicalConnectorIdHost)
                            {
                                patternPause = PatternPause.Pause_1ms;
                            }
                            else if (TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                patternPause = PatternPause.Pause_0_5ms;
                            }
                            else if (TypeSlaveMachine.R_Unit == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.R_Unit2 == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RSEL == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RCON == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                patternPause = PatternPause.Pause_1ms;
                            }
                            else
                            {
                                throw new MessageTriggerProcessingException((ushort)0xC882, Properties.Resource_fll.MessageRequestSoftwareReset, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), GetCodeMachine(VirtualSlaveMachine), VirtualSlaveMachine.TypeSlaveMachine.ToString() });
                            }
                            // The state is set before the reset is sent. The send-progress or
                            // response handlers can fire during the call, and they only advance
                            // the state from WaitingStopCommunication.
                            informationsSequence.StatusProcessingSource = StatusProcessingSource.WaitingStopCommunication;
                            if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                IdCategoryModbus idCategory = IdCategoryModbus.RegisterControlGateway;
                                if (!CheckExistenceIdCategory(VirtualSlaveMachine, idCategory))
                                {
                                    idCategory = IdCategoryModbus.RegisterControlGatewayOld;
                                }
                                try
                                {
                                    VirtualSlaveMachine.TransferBit(route, Properties.Resource_fll.BitSymbolGrst, (uint)idCategory, 0x0000, true, false, patternPause);
                                }
                                catch (Exception exception)
                                {
                                    throw new MessageTriggerProcessingException(exception, (ushort)0xC8B2, Properties.Resource_fll.MessageRequestSoftwareReset, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                                }
                            }
                            else
                            {
                                try
                                {
                                    VirtualSlaveMachine.CommandExecuteReset(route, (byte)0, TypeReset.Software, false, patternPause);
                                }
                                catch (Exception exception)
                                {
                                    throw new MessageTriggerProcessingException(exception, (ushort)0xC8B2, Properties.Resource_fll.MessageRequestSoftwareReset, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                                }
                            }
                        }
                        // 通信停止の完了
                        else if (StatusProcessingSource.CompleteStopCommunication == informationsSequence.StatusProcessingSource)
                        {
                            // リセットコマンドが書き込んだ時間が経過
                            if (timeWaitSoftwareresetCompletion < (DateTime.Now - informationsSequence.TimeStartExecuteResetSoftware).TotalMilliseconds)
                            {
                                SendStatusMessage((string)idSequence, false);
                                // 再設定が不要な機種か
                                bool isNeedRestorationAfterReset = false;
                                // Gatewayならサポートコードで再読み込みできるか判断する
                                if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine && CheckSupportCode(CodeSupport81000002))
                                {
                                    isNeedRestorationAfterReset = true;
                                }
                                else
                                {
                                    isNeedRestorationAfterReset = informationsSequence.IsRestorationAfterReset;
                                }
                                // 通信設定の再読み込みが不要な機種なら
                                if (!isNeedRestorationAfterReset)
                                {
                                    // If restoration is not needed, the reset message is sent and
                                    // the sequence removed on this tick.
                                    SendCompleteMessage((string)idSequence, false, true);
                                    timerResetSoftware = null;
                                    RemoveInformationSequence((string)idSequence);
                                }
                                else
                                {
                                    // シリアル通信なら
                                    if (TypePhysicalConnector.Sio == informationsSequence.ConnectorPhysicalUsing)
                                    {
                                        // On a serial link the saved baud rate is set again before
                                        // talking to the device. The completion handler then moves
                                        // to CompleteSetCommunication.
                                        informationsSequence.StatusProcessingSource = StatusProcessingSource.WaitingSetCommunication;
                                        MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)(IdTarget & 0xFF00), IdFunctionFunctionLayer.CommunicationControl.ToString(), (string)idSequence, new string[] { Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestData, informationsSequence.Baudrate });
                                        InformationMessageCommunication informationsMessageCommunication = new InformationMessageCommunication((ushort)(IdTarget & 0xFF00), IdFunctionFunctionLayer.CommunicationControl.ToString(), new List<InformationMessageTriggerProcessing>());
                                        AddTriggerProcessingInformationMessageCommunication(informationsMessageCommunication, Properties.Resource_fll.MessageRequestSeted, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestData, null, ExecuteSetedConnectionData);
                                        informationsSequence.AddInformationMessageCommunication(informationsMessageCommunication);
                                        ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
                                    }
                                    // その他はボーレートの変更はないので変更完了し次へ
                                    else
                                    {
                                        // Usb接続なら再接続可能となるまでソフトウェアリセット要求を実施しリセット可能にする
                                        if (TypePhysicalConnector.Usb == informationsSequence.ConnectorPhysicalUsing)
                                        {
                                            // On USB, resume is tried up to 100 times, about 100
                                            // ms apart. This gives roughly ten seconds for the
                                            // device to enumerate again. The last
                                            // CommunicationException is rethrown.
                                            for (int calculationCount = 0; calculationCount <= 99; calculationCount++)
                                            {
                                                DateTime timeExecuteResume = DateTime.Now;
                                                try
                                                {
                                                    VirtualSlaveMachine.Resume(PatternResume.Resume_1ms);
                                                    break;
                                                }
                                                catch (CommunicationException)
                                                {
                                                    if (calculationCount < 99)
                                                    {
                                                        while ((DateTime.Now - timeExecuteResume).TotalMilliseconds < 100)
                                                        {
                                                            Task.Delay(1);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        throw;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            VirtualSlaveMachine.Resume(PatternResume.Resume_1ms);
                                        }
                                        informationsSequence.StatusProcessingSource = StatusProcessingSource.CompleteSetCommunication;
                                        informationsSequence.AddCountProcessCompletionResetting();
                                    }
                                }
                            }
                        }
                        // 通信設定の設定が完了
                        else if (StatusProcessingSource.CompleteSetCommunication == informationsSequence.StatusProcessingSource)
                        {
                            // R-Unitならレジスタの初期設定
                            if (TypeSlaveMachine.R_Unit == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.R_Unit2 == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RSEL == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.RCON == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                // A unit under an EBT parent has its Bluetooth link reconnected
                                // through the parent. The parent's notice is subscribed here and
                                // removed again in the result handler.
                                bool isConnectingBluetooth = null != VirtualSlaveMachine.VirtualSlaveMachineParent && TypeSlaveMachine.EBT == VirtualSlaveMachine.VirtualSlaveMachineParent.TypeSlaveMachine;
                                if (isConnectingBluetooth)
                                {
                                    informationsSequence.StatusProcessingSource = StatusProcessingSource.WaitingConnectBluetoothCommunication;
                                    byte unitAddressSlave = VirtualSlaveMachine.IdAxis;
                                    VirtualSlaveMachine.VirtualSlaveMachineParent.Command2ResultNotice += Command2ResultNoticeEventHandler;
                                    // The parent's Bluetooth flag is cleared while reconnecting
                                    // and set again when the connect result arrives.
                                    VirtualSlaveMachine.VirtualSlaveMachineParent.IsBluetoothCommunication = false;
                                    VirtualSlaveMachine.VirtualSlaveMachineParent.CommandRequestConnect(route, (byte)0, (ushort)unitAddressSlave, false);
                                }
                                else
                                {
                                    informationsSequence.StatusProcessingSource = StatusProcessingSource.CompletePrepareRereadData;
                                }
                            }
                            else if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Gateway || VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.RDV)
                            {
                                // Gatewayなら点滅停止要求
                                if (TypeSlaveMachine.Gateway == VirtualSlaveMachine.TypeSlaveMachine)
                                {
                                    // Only gateways with 8100_0002 read their status after the
                                    // reset. Others go straight to the re-read.
                                    if (CheckSupportCode(CodeSupport81000002))
                                    {
                                        SendReadRegistersInquryStatusGateWay(route, informationsSequence);
                                    }
                                    else
                                    {
                                        informationsSequence.StatusProcessingSource = StatusProcessingSource.CompletePrepareRereadData;
                                        informationsSequence.AddCountProcessCompletionResetting();
                                    }
                                }
                                // RDVなら時刻情報をシステム時刻と同期要求
                                else if (TypeSlaveMachine.RDV == VirtualSlaveMachine.TypeSlaveMachine)
                                {
                                    // An RDV syncs its clock before the data re-read.
                                    informationsSequence.StatusProcessingSource = StatusProcessingSource.CompletePrepareSynchronizeTime;
                                }
                                else
                                {
                                    throw new MessageTriggerProcessingException((ushort)0xC882, Properties.Resource_fll.MessageRequestSoftwareReset, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), GetCodeMachine(VirtualSlaveMachine), VirtualSlaveMachine.TypeSlaveMachine.ToString() });
                                }
                            }
                        }
                        // GW読み取りの転送進捗通知の完了
                        else if (StatusProcessingSource.CompleteInquryStatusGateWay == informationsSequence.StatusProcessingSource)
                        {
                            bool beComplete = true;
                            foreach (string supportSymbol in informationsSequence.ListCheckGatewayStatusSymbol)
                            {
                                if (!VirtualSlaveMachine.GetBits(0x0000_1014, supportSymbol)[0].Value)
                                {
                                    beComplete = false;
                                    break;
                                }
                            }
                            // Every status bit selected at reset start must be on before the
                            // gateway counts as ready. If the list is empty, it is ready at once.
                            if (beComplete)
                            {
                                // 転送先の再設定が必要
                                if (informationsSequence.IsRestorationAfterReset)
                                {
                                    informationsSequence.StatusProcessingSource = StatusProcessingSource.CompletePrepareRereadData;
                                    // 見なし完了
                                    informationsSequence.AddCountProcessCompletionResetting();
                                }
                                // 転送先の再設定が不要
                                else
                                {
                                    SendCompleteMessage((string)idSequence, false, true);
                                    timerResetSoftware = null;
                                    RemoveInformationSequence((string)idSequence);
                                }
                            }
                            else
                            {
                                // 最大の時間を過ぎ続けた場合はプロセス終了を扱うエラー通知を行う
                                if (timeMaximumSoftwarereset < (DateTime.Now - informationsSequence.TimeStartExecuteResetSoftware).TotalMilliseconds)
                                {
                                    throw new MessageTriggerProcessingException((ushort)0xC8B2, Properties.Resource_fll.MessageRequestSoftwareReset, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                                }
                                // 通信系の応答の確認を伴う読み取りレジスタ転送要求
                                else
                                {
                                    SendReadRegistersInquryStatusGateWay(route, informationsSequence);
                                }
                            }
                        }
                        // RDVの転送先の再読み込みを行う
                        else if (StatusProcessingSource.CompletePrepareSynchronizeTime == informationsSequence.StatusProcessingSource)
                        {
                            // R-Unitの時刻を同期要求
                            if (CheckSupportCode(CodeSupport81000003))
                            {
                                informationsSequence.StatusProcessingSource = StatusProcessingSource.WaitingSynchronizeTime;
                                foreach (string addressSlaveConnectingEc in GetListAddressSlaveConnected((string)idSequence))
                                {
                                    byte unitAddressSlaveConnectingEc = byte.Parse(addressSlaveConnectingEc, System.Globalization.NumberStyles.HexNumber);
                                    // EC関連のOCAのみ時刻同期を依頼する
                                    if (0xD0 <= unitAddressSlaveConnectingEc && unitAddressSlaveConnectingEc <= 0xD1)
                                    {
                                        informationsSequence.ListAddressSlaveGatewayConnectedSynchronization.Add(unitAddressSlaveConnectingEc);
                                    }
                                }
                                // If no unit qualifies for clock sync, that phase is counted as
                                // done and the flow goes straight to data re-read.
                                if (0 < informationsSequence.ListAddressSlaveGatewayConnectedSynchronization.Count)
                                {
                                    SendSynchronizeTimeData((string)idSequence, informationsSequence);
                                }
                                else
                                {
                                    informationsSequence.StatusProcessingSource = StatusProcessingSource.CompletePrepareRereadData;
                                    informationsSequence.AddCountProcessCompletionResetting();
                                }
                            }
                            else
                            {
                                informationsSequence.StatusProcessingSource = StatusProcessingSource.CompletePrepareRereadData;
                                informationsSequence.AddCountProcessCompletionResetting();
                            }
                        }
                        else if (StatusProcessingSource.CompletePrepareRereadData == informationsSequence.StatusProcessingSource)
                        {
                            // The keys are copied because entries without an action function are
                            // removed inside the loop.
                            byte[] unitAddressSlaveConnectingAsks = new List<byte>(informationsSequence.DictionarySettingModeAction.Keys).ToArray();
                            foreach (byte unitAddressSlaveConnectingAsk in unitAddressSlaveConnectingAsks)
                            {
                                // アクション機能が存在するか
                                if (GetResultCheckStatusMessage((ushort)unitAddressSlaveConnectingAsk, IdFunctionFunctionLayer.ModeAction.ToString(), (string)idSequence, Properties.Resource_fll.MessageRequestAction, new string[] { Properties.Resource_fll.MessageRequestSet }, OffsetIndexGettingResultCheckStatusMessage.Detail2))
                                {
                                    MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)unitAddressSlaveConnectingAsk, IdFunctionFunctionLayer.ModeAction.ToString(), (string)idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestAction, Properties.Resource_fll.MessageRequestStatus });
                                    ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseGot);
                                    // Both the status type and the status value must come back
                                    // non-empty. They are replayed as the set request after the
                                    // reset.
                                    if (eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2 /* 状態タイプ */] == string.Empty || eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3 /* 状況 */] == string.Empty)
                                    {
                                        throw new MessageTriggerProcessingException((ushort)0xC8B2, Properties.Resource_fll.MessageRequestSoftwareReset, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                                    }
                                    informationsSequence.DictionarySettingModeAction[unitAddressSlaveConnectingAsk].Add(eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                                    informationsSequence.DictionarySettingModeAction[unitAddressSlaveConnectingAsk].Add(eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3]);
                                }
                                else
                                {
                                    // A unit without an action function has its set and get phases
                                    // counted as done here. Its confirm phase is never reached.
                                    informationsSequence.DictionarySettingModeAction.Remove(unitAddressSlaveConnectingAsk);
                                    informationsSequence.AddCountProcessCompletionResetting();
                                    informationsSequence.AddCountProcessCompletionResetting();
                                }
                            }
                            if (0 != informationsSequence.DictionarySettingModeAction.Keys.Count)
                            {
                                informationsSequence.ListModeActionCheck.AddRange(informationsSequence.DictionarySettingModeAction.Keys);
                                informationsSequence.ListModeActionGetting.AddRange(informationsSequence.DictionarySettingModeAction.Keys);
                                informationsSequence.StatusProcessingSource = StatusProcessingSource.WaitingSetModeAction;
                                SendSetModeAction((string)idSequence, informationsSequence.DictionarySettingModeAction.Keys.ToArray<byte>()[0]);
                            }
                            else
                            {
                                informationsSequence.StatusProcessingSource = StatusProcessingSource.CompleteTaskModeAction;
                            }
                        }
                        else if (StatusProcessingSource.CompleteSetModeAction == informationsSequence.StatusProcessingSource)
                        {
                            informationsSequence.StatusProcessingSource = StatusProcessingSource.WaitingGetModeAction;
                            SendGetModeAction((string)idSequence, informationsSequence.ListModeActionGetting[0]);
                        }
                        else if (StatusProcessingSource.WaitingUpdateModeAction == informationsSequence.StatusProcessingSource)
                        {
                            // The flow waits for the longest monitor period any unit reported
                            // before checking the action-mode status.
                            if (informationsSequence.PeriodMaximumMonitorModeAction < (DateTime.Now - informationsSequence.TimeStartWaitingUpdateModeAction).TotalMilliseconds)
                            {
                                informationsSequence.StatusProcessingSource = StatusProcessingSource.WaitingTaskModeAction;
                            }
                        }
                        // アクションモード機能の確認
                        else if (StatusProcessingSource.WaitingTaskModeAction == informationsSequence.StatusProcessingSource)
                        {
                            byte[] unitAddressSlaveConnectingAsks = new List<byte>(informationsSequence.ListModeActionCheck).ToArray();
                            foreach (byte unitAddressSlaveConnectingAsk in unitAddressSlaveConnectingAsks)
                            {
                                // アクションモード機能の状態確認
                                MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)unitAddressSlaveConnectingAsk, IdFunctionFunctionLayer.ModeAction.ToString(), (string)idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus });
                                ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseGot);
                                // 処理中であれば動作中状態の検出を待つ
                                if (eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == LowercaseFirstLetter(StatusFunction.Move.ToString()))
                                {
                                    break;
                                }
                                // アクションモードの設定不要
                                else
                                {
                                    informationsSequence.ListModeActionCheck.Remove(unitAddressSlaveConnectingAsk);
                                    informationsSequence.AddCountProcessCompletionResetting();
                                }
                            }
                            if (informationsSequence.ListModeActionCheck.Count == 0)
                            {
                                informationsSequence.StatusProcessingSource = StatusProcessingSource.CompleteTaskModeAction;
                            }
                        }
                        else if (StatusProcessingSource.CompleteTaskModeAction == informationsSequence.StatusProcessingSource)
                        {
                            informationsSequence.StatusProcessingSource = StatusProcessingSource.WaitingRereadData;
                            List<string> args = new List<string>();
                            args.Clear();
                            foreach (byte unitAddressSlaveDataReloadingTarget in informationsSequence.ListAddressSlaveDataReloadingTarget)
                            {
                                args.Add(unitAddressSlaveDataReloadingTarget.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                            }
                            MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)(IdTarget & 0xFF00), IdFunctionFunctionLayer.CommunicationControl.ToString(), (string)idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestData, string.Join(Properties.Resource_fll.StringComma, args) });
                            InformationMessageCommunication informationsMessageCommunicationEnd = new InformationMessageCommunication((ushort)(IdTarget & 0xFF00), IdFunctionFunctionLayer.CommunicationControl.ToString(), new List<InformationMessageTriggerProcessing>());
                            InformationMessageCommunication informationsMessageCommunicationRetry = new InformationMessageCommunication((ushort)(IdTarget & 0xFF00), IdFunctionFunctionLayer.CommunicationControl.ToString(), new List<InformationMessageTriggerProcessing>());
                            // Two handlers are registered. "Got" ends the re-read, and "Getting"
                            // carries progress updates for the same request.
                            AddTriggerProcessingInformationMessageCommunication(informationsMessageCommunicationEnd, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestData, null, ExecuteGotConnectionData);
                            AddTriggerProcessingInformationMessageCommunication(informationsMessageCommunicationRetry, Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestData, null, ExecuteGettingConnectionData);
                            informationsSequence.AddInformationMessageCommunication(informationsMessageCommunicationEnd);
                            informationsSequence.AddInformationMessageCommunication(informationsMessageCommunicationRetry);
                            ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseProcessing);
                        }
                        else if (StatusProcessingSource.CompleteRereadData == informationsSequence.StatusProcessingSource)
                        {
                            // A copy of the list is iterated. Drive recorder data is cleared only
                            // on units that report recording, and a failed clear is ignored.
                            foreach (byte unitAddressSlaveConnectingClearDriveRecorderDataTarget in new List<byte>(informationsSequence.ListAddressSlaveClearDriveRecorderDataTarget))
                            {
                                string idSequenceSend = Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
                                dictionaryDriveRecorderIdSequence.Add(idSequenceSend, (string)idSequence);
                                InformationSequenceSoftwareReset informationsSequenceClearDriveRecorderData = new InformationSequenceSoftwareReset(idSequenceSend, (ushort)unitAddressSlaveConnectingClearDriveRecorderDataTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), informationMessageTriggerProcessingList);
                                AddInformationSequence(idSequenceSend, informationsSequenceClearDriveRecorderData);
                                MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)unitAddressSlaveConnectingClearDriveRecorderDataTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequenceSend, new string[] { Properties.Resource_fll.MessageRequestCheck, Properties.Resource_fll.MessageRequestDriveRecorder, Properties.Resource_fll.MessageRequestStatus });
                                ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseChecked);
                                // 記録中なら
                                if (eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == Properties.Resource_fll.MessageResponseTrue)
                                {
                                    try
                                    {
                                        MessageExchangeEventArgs eventArgsClearDriveRecorderData = new MessageExchangeEventArgs((ushort)unitAddressSlaveConnectingClearDriveRecorderDataTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequenceSend, new string[] { Properties.Resource_fll.MessageRequestClear, Properties.Resource_fll.MessageRequestDriveRecorder, Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestLocal });
                                        ExchangeMessageHasResponseCheck(this, eventArgsClearDriveRecorderData, Properties.Resource_fll.MessageResponseCleared);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            // 現在稼働中なら
                            if (informationsSequence.HasStopProcessGetDriverStatus)
                            {
                                MessageExchangeEventArgs eventArgs = new MessageExchangeEventArgs((ushort)informationsSequence.AddressSlaveGatewayDriverStatus, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), (string)idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestDriverStatus, Properties.Resource_fll.MessageRequestStatus });
                                ExchangeMessageHasResponseCheck(this, eventArgs, Properties.Resource_fll.MessageResponseGot);
                                // すでに停止している
                                if (eventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == false.ToString().ToLower())
                                {
                                    MessageExchangeEventArgs eventArgsStartDriverStatus = new MessageExchangeEventArgs((ushort)informationsSequence.AddressSlaveGatewayDriverStatus, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), (string)idSequence, new string[] { Properties.Resource_fll.MessageRequestStart, Properties.Resource_fll.MessageRequestDriverStatus, Properties.Resource_fll.MessageRequestData, string.Empty });
                                    ExchangeMessageHasResponseCheck(this, eventArgsStartDriverStatus, Properties.Resource_fll.MessageResponseStarted);
                                }
                            }
                            informationsSequence.AddCountProcessCompletionResetting();
                            try
                            {
                                // The user is asked for acknowledgement at the end. A failure or a
                                // refusal does not stop the reset message from being sent.
                                informationsSequence.IsInterrupted = !AskUserApproval(informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageCode810304, null);
                            }
                            catch
                            {
                            }
                            SendCompleteMessage((string)idSequence, false, false);
                            timerResetSoftware = null;
                        }
                    }
                    // 独自した例外を、通信相手へエラー返答に載せて終了
                    catch (MessageTriggerProcessingException exception)
                    {
                        // Any failure ends the cycle and reports to the caller, with 0xC8B2 for
                        // errors not raised by this function.
                        ExchangeMessage(this, CreateErrorMessage(informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, exception));
                        timerResetSoftware = null;
                    }
                    // システム的な例外を、通信相手へエラー返答に載せて終了
                    catch (Exception exception)
                    {
                        // タイマーハンドラを破棄して治療が追加しされないようにする
                        ExchangeMessage(this, CreateErrorMessage(exception, informationsSequence.InformationMessageCommunicationStart.IdTarget, informationsSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, ((ushort)0xC8B2).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
                        timerResetSoftware = null;
                    }
                    // The timer is re-armed only while the reference survives. Completion,
                    // interruption and errors all clear it beforehand, so the next state step runs
                    // only for a live reset.
                    if (null != timerResetSoftware)
                    {
                        timerResetSoftware.Change(intervalTimerResetSoftware, Timeout.Infinite);
                    }
                }
            }
            catch 
            {
            }
        }
        #endregion

        #region 受信したバックグラウンドスレーブメッセージが受信時マッチングしたら実行するメソッド
        /// <summary>
        /// 通信データの応答を受信した処理
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void CommandResultNoticeEventHandler(object sender, ControlCommandReceivedEventArgs e)
        {
            // The sequence is looked up from the route carried by the event.
            string idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, null);
            CommandResultNotice(idSequence, e);
        }
        /// <summary>
        /// 通信データの再応答を受信した処理
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void Command2ResultNoticeEventHandler(object sender, ControlCommand2ReceivedEventArgs e)
        {
            string idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);
            CommandResultNotice(idSequence, e);
        }
        /// <summary>
        /// 通信データの応答を受信した処理
        /// </summary>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="e">イベント引数</param>
        private void CommandResultNotice(string idSequence, EventArgs e)
        {
            if (string.Empty != idSequence)
            {
                InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
                if (null != informationsSequence)
                {
                    // An empty result means the reply did not pass its check.
                    idSequence = CheckEventArgsReceivedData(informationsSequence, idSequence, e);
                    // 受信データ確認エラー
                    if (string.Empty == idSequence)
                    {
                        // 再送状態中なら操作を中断させる
                        if (StatusProcessingSource.WaitingStopCommunication == informationsSequence.StatusProcessingSource)
                        {
                            // If the reset response fails its check, communication is resumed and
                            // the reset cycle stops.
                            VirtualSlaveMachine.Resume(PatternResume.Resume_1ms);
                            if (null != timerResetSoftware)
                            {
                                timerResetSoftware.Change(Timeout.Infinite, Timeout.Infinite);
                                timerResetSoftware = null;
                            }
                        }
                    }
                    // 受信データ確認成功
                    else
                    {
                        // 対象処理は完了
                        if (StatusProcessingSource.WaitingStopCommunication == informationsSequence.StatusProcessingSource)
                        {
                            informationsSequence.AddCountProcessCompletionResetting();
                            // The reset time starts here, and both the completion wait and the
                            // maximum wait count from it.
                            informationsSequence.TimeStartExecuteResetSoftware = DateTime.Now;
                            informationsSequence.StatusProcessingSource = StatusProcessingSource.CompleteStopCommunication;
                        }
                        // 時間経過後の完了
                        else if (StatusProcessingSource.SendingResetSoftware == informationsSequence.StatusProcessingSource)
                        {
                            SendCompleteMessage(idSequence, false, false);
                        }
                        // 対象処理待ち状態なら
                        else if (StatusProcessingSource.WaitingConnectBluetoothCommunication == informationsSequence.StatusProcessingSource)
                        {
                            // The Bluetooth connect finished, so the temporary parent handler is
                            // removed.
                            VirtualSlaveMachine.VirtualSlaveMachineParent.Command2ResultNotice -= Command2ResultNoticeEventHandler;
                            VirtualSlaveMachine.VirtualSlaveMachineParent.IsBluetoothCommunication = true;
                            informationsSequence.StatusProcessingSource = StatusProcessingSource.CompletePrepareRereadData;
                        }
                    }
                }
            }
        }
        #endregion

        #region 受信したバックグラウンドスレーブ通知が受信時マッチングしたら実行するメソッド
        /// <summary>
        /// 読み取りレジスタ転送のイベントハンドラ
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">読み取りレジスタ進捗通知イベント引数</param>
        private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e)
        {
            string idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);
            if (string.Empty != idSequence)
            {
                InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
                if (null != informationsSequence)
                {
                    // A finished register read moves the inquiry to the next state, and the tick
                    // handler reads the bits.
                    if (StatusProcessingSource.WaitingInquryStatusGateWay == informationsSequence.StatusProcessingSource)
                    {
                        informationsSequence.StatusProcessingSource = StatusProcessingSource.CompleteInquryStatusGateWay;
                    }
                }
            }
        }

        /// <summary>
        /// 送信レジスタ転送のイベントハンドラ
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">送信レジスタ進捗通知イベント引数</param>
        private void TransmissionRegistersProgressEventHandler(object sender, TransmissionRegistersProgressEventArgs e)
        {
            string idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);
            if (string.Empty != idSequence)
            {
                InformationSequenceSoftwareReset informationsSequence = GetInformationSequence<InformationSequenceSoftwareReset>(idSequence);
                if (null != informationsSequence)
                {
                    // プロセスが送信完了待ちで送信進捗通知であったら
                    if (StatusProcessingSource.WaitingStopCommunication == informationsSequence.StatusProcessingSource)
                    {
                        // Both the send-progress event and the command response can complete the
                        // stop. Whichever arrives first moves the state forward, and the other
                        // then does nothing.
                        informationsSequence.AddCountProcessCompletionResetting();
                        informationsSequence.TimeStartExecuteResetSoftware = DateTime.Now;
                        informationsSequence.StatusProcessingSource = StatusProcessingSource.CompleteStopCommunication;
                    }
                    // 対象処理待ち状態で送信進捗通知であったら
                    else if (StatusProcessingSource.SendingResetSoftware == informationsSequence.StatusProcessingSource)
                    {
                        SendCompleteMessage(idSequence, false, false);
                    }
                }
            }
        }

        #endregion

        #region 内部情報シーケンス
        /// <summary>
        /// 指定した状態の参照要求に対する情報シーケンスソフトウェアリセット
        /// </summary>
        private class InformationSequenceSoftwareReset : InformationSequence
        {
            #region プロパティ
            /// <summary>
            /// 処理状況
            /// </summary>
            public StatusProcessingSource StatusProcessingSource
            {
                get
                {
                    return statusProcessingSource;
                }
                set
                {
                    statusProcessingSource = value;
                    // Every state from preparation through the reset, restoration and re-read
                    // steps reports Move. Any other state except None reports Inquiry, and None
                    // reports Active. A new state added to the enum falls into Inquiry unless it
                    // is listed here.
                    if
                    (
                        StatusProcessingSource.PrepairingSoftwareReset == statusProcessingSource ||
                        StatusProcessingSource.PrepairingSoftwareresetStopActuator == statusProcessingSource ||
                        StatusProcessingSource.PrepairingSoftwareresetExecuteServoOff == statusProcessingSource ||
                        StatusProcessingSource.CompletePrepareSoftwareReset == statusProcessingSource ||
                        StatusProcessingSource.WaitingStopCommunication == statusProcessingSource ||
                        StatusProcessingSource.CompleteStopCommunication == statusProcessingSource ||
                        StatusProcessingSource.WaitingSetCommunication == statusProcessingSource ||
                        StatusProcessingSource.CompleteSetCommunication == statusProcessingSource ||
                        StatusProcessingSource.WaitingInquryStatusGateWay == statusProcessingSource ||
                        StatusProcessingSource.CompleteInquryStatusGateWay == statusProcessingSource ||
                        StatusProcessingSource.CompletePrepareSynchronizeTime == statusProcessingSource ||
                        StatusProcessingSource.WaitingSynchronizeTime == statusProcessingSource ||
                        StatusProcessingSource.WaitingConnectBluetoothCommunication == statusProcessingSource ||
                        StatusProcessingSource.CompletePrepareRereadData == statusProcessingSource ||
                        StatusProcessingSource.WaitingSetModeAction == statusProcessingSource ||
                        StatusProcessingSource.CompleteSetModeAction == statusProcessingSource ||
                        StatusProcessingSource.WaitingRereadData == statusProcessingSource||
                        StatusProcessingSource.CompleteRereadData == statusProcessingSource ||
                        StatusProcessingSource.SendingResetSoftware == statusProcessingSource
                    )
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Move;
                    }
                    else if (StatusProcessingSource.None != statusProcessingSource)
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Inquiry;
                    }
                    else
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Active;
                    }
                }
            }
            /// <summary>
            /// 利用者指定の承認を必要とするか
            /// </summary>
            public bool IsAskUser
            {
                get
                {
                    return isAskUser;
                }
                set
                {
                    isAskUser = value;
                }
            }
            /// <summary>
            /// リセットしたあとの設定を復旧するか否か
            /// </summary>
            public bool IsRestorationAfterReset
            {
                get
                {
                    return isRestorationAfterReset;
                }
                set
                {
                    isRestorationAfterReset = value;
                }
            }
            /// <summary>
            /// 利用者指定で中断したか
            /// </summary>
            public bool IsInterrupted
            {
                get
                {
                    return isInterrupted;
                }
                set
                {
                    isInterrupted = value;
                }
            }
            /// <summary>
            /// 利用者が委託リセット指示を行ったか
            /// </summary>
            public string CommandRequestSource
            {
                get
                {
                    return commandRequestSource;
                }
                set
                {
                    commandRequestSource = value;
                }
            }
            /// <summary>
            /// ソフトウェアリセットを実行した時間
            /// </summary>
            public DateTime TimeStartExecuteResetSoftware
            {
                get
                {
                    return timeStartExecuteResetSoftware;
                }
                set
                {
                    timeStartExecuteResetSoftware = value;
                }
            }
            /// <summary>
            /// ソフトウェアリセットで使用した物理コネクタ
            /// </summary>
            public TypePhysicalConnector ConnectorPhysicalUsing
            {
                get
                {
                    return connectorPhysicalUsing;
                }
                set
                {
                    connectorPhysicalUsing = value;
                }
            }
            /// <summary>
            /// 対象Gateway装置アドレス
            /// </summary>
            public byte? AddressSlaveGatewayDriverStatus
            {
                get
                {
                    return addressSlaveGatewayDriverStatus;
                }
                set
                {
                    addressSlaveGatewayDriverStatus = value;
                }
            }
            /// <summary>
            /// 同期待ちEC
            /// </summary>
            public List<byte> ListAddressSlaveGatewayConnectedSynchronization
            {
                get
                {
                    return listAddressSlaveGatewayConnectedSynchronization;
                }
            }
            /// <summary>
            /// ボーレート
            /// </summary>
            public string Baudrate
            {
                get
                {
                    return baudrate;
                }
                set
                {
                    baudrate = value;
                }
            }
            /// <summary>
            /// 準備した後、リセットするか
            /// </summary>
            public bool IsResetAfterPreparing
            {
                get
                {
                    return isResetAfterPreparing;
                }
                set
                {
                    isResetAfterPreparing = value;
                }
            }
            /// <summary>
            /// サーボオフ指示を行ったか
            /// </summary>
            public bool? IsExecuteServoOff
            {
                get
                {
                    return isExecuteServoOff;
                }
                set
                {
                    isExecuteServoOff = value;
                }
            }
            /// <summary>
            /// リセットするアドレス
            /// </summary>
            public List<string> ListAddressSlaveResetTarget
            {
                get
                {
                    return listAddressSlaveResetTarget;
                }
            }
            /// <summary>
            /// ドライブレコーダーを削除するアドレス
            /// </summary>
            public List<byte> ListAddressSlaveClearDriveRecorderDataTarget
            {
                get
                {
                    return listAddressSlaveClearDriveRecorderDataTarget;
                }
            }
            /// <summary>
            /// ユニットアドレス毎のメッセージの処理の進捗
            /// </summary>
            public Dictionary<byte, bool?> DictionaryStatusActuator
            {
                get
                {
                    return dictionaryStatusActuator;
                }
            }
            /// <summary>
            /// Servo status per unit address. Null means the reply is still pending, true means the
            /// servo is on, and units with the servo off are removed.
            /// </summary>
            public Dictionary<byte, bool?> DictionaryStatusServo
            {
                get
                {
                    return dictionaryStatusServo;
                }
            }
            /// <summary>
            /// 装置アドレス番号別の機能モードの設定
            /// </summary>
            public Dictionary<byte, List<string>> DictionarySettingModeAction
            {
                get
                {
                    return dictionarySettingModeAction;
                }
            }
            /// <summary>
            /// 装置アドレス番号別の機能モードの取得
            /// </summary>
            public List<byte> ListModeActionGetting
            {
                get
                {
                    return listModeActionGetting;
                }
            }
            /// <summary>
            /// 装置アドレス番号別のアクション機能の状態を確認
            /// </summary>
            public List<byte> ListModeActionCheck
            {
                get
                {
                    return listModeActionCheck;
                }
            }
            /// <summary>
            /// 更新待ち時間
            /// </summary>
            public uint PeriodMaximumMonitorModeAction
            {
                get
                {
                    return periodMaximumMonitorModeAction;
                }
                set
                {
                    periodMaximumMonitorModeAction = value;
                }
            }
            /// <summary>
            /// 更新待ち開始時間
            /// </summary>
            public DateTime TimeStartWaitingUpdateModeAction
            {
                get
                {
                    return timeStartWaitingUpdateModeAction;
                }
                set
                {
                    timeStartWaitingUpdateModeAction = value;
                }
            }
            /// <summary>
            /// 再読み取りデータを送信を行うアドレス
            /// </summary>
            public List<byte> ListAddressSlaveDataReloadingTarget
            {
                get
                {
                    return listAddressSlaveDataReloadingTarget;
                }
            }
            /// <summary>
            /// 本プロセス上でDriverStatusを停止したか
            /// </summary>
            public bool HasStopProcessGetDriverStatus
            {
                get
                {
                    return hasStopProcessGetDriverStatus;
                }
                set
                {
                    hasStopProcessGetDriverStatus = value;
                }
            }
            /// <summary>
            /// 送信完了ハンドラ
            /// </summary>
            public Timer TimerSendCompletePrepare
            {
                get
                {
                    return timerSendCompletePrepare;
                }
                set
                {
                    timerSendCompletePrepare = value;
                }
            }
            /// <summary>
            /// 準備依頼数
            /// </summary>
            public int CountRequestPreparing
            {
                get
                {
                    return countRequestPreparing;
                }
                set
                {
                    // The count is set only while it is still zero, so the first total sticks. A
                    // second preparation on the same sequence object cannot replace it.
                    if (0 == countRequestPreparing)
                    {
                        countRequestPreparing = value;
                    }
                }
            }
            /// <summary>
            /// 準備要求進捗%
            /// </summary>
            public int RateProgressPrepare
            {
                get
                {
                    int rateProgress = 0;
                    if (0 != countRequestPreparing)
                    {
                        // Responses are counted against requests. Example: 3 responses out of 6
                        // requests give 50. Some handlers add extra responses, so the sum can pass
                        // 100.
                        rateProgress = (int)(countResponsePreparing * 100.0 / countRequestPreparing);
                    }
                    // 除算して導き出される事例が発生しないと思うが念の為
                    else
                    {
                        // With nothing to count, preparation shows as fully done.
                        rateProgress = 100;
                    }
                    return rateProgress;
                }
            }
            /// <summary>
            /// 機能モード動作切り替え数
            /// </summary>
            public int CountProcessTotalResetting
            {
                get
                {
                    return countProcessTotalResetting;
                }
                set
                {
                    // Like the preparing count, the total can be set only once. The tick handler's
                    // phase count on entering reset is the value that stays.
                    if (0 == countProcessTotalResetting)
                    {
                        countProcessTotalResetting = value;
                    }
                }
            }
            /// <summary>
            /// 進捗率
            /// </summary>
            public int RateProgressReset
            {
                get
                {
                    int rateProgress = 0;
                    if (0 != countProcessTotalResetting)
                    {
                        int rateReloadingData = 0;
                        if (0 != listAddressSlaveDataReloadingTarget.Count)
                        {
                            // The data re-read progress adds a share weighted by the number of
                            // reload targets. Example: rate 50, 2 targets and a total of 10 add 50
                            // × 2 / 10 = 10 points on top of the completed-phase percentage.
                            rateReloadingData = RateProgressReloadingData * listAddressSlaveDataReloadingTarget.Count / countProcessTotalResetting;
                        }
                        // Completed phases give a percentage of the total. Example: 4 of 10 phases
                        // give 40. The re-read share is added to it, and the sum can exceed 100
                        // before it is rounded for display.
                        rateProgress = (int)(countProcessCompletionResetting * 100.0 / countProcessTotalResetting) + rateReloadingData;
                    }
                    // 除算して導き出される事例が発生しないと思うが念の為
                    else
                    {
                        // The reset progress shows 0 until the total is known.
                        rateProgress = 0;
                    }
                    return rateProgress;
                }
            }
            /// <summary>
            /// データ範囲の再読み込み進捗率
            /// </summary>
            public int RateProgressReloadingData
            {
                get
                {
                    return rateProgressReloadingData;
                }
                set
                {
                    rateProgressReloadingData = value;
                }
            }
            /// <summary>
            /// エラー通知のメッセージ
            /// </summary>
            public Dictionary<ushort, string[]> DictionaryMessageError
            {
                get
                {
                    return dictionaryMessageError;
                }
            }
            /// <summary>
            /// ゲートウェイのステータスを確認するシンボル
            /// </summary>
            public List<string> ListCheckGatewayStatusSymbol
            {
                get
                {
                    return listCheckGatewayStatusSymbol;
                }
            }
            #endregion
            #region 利用するフィールド
            /// <summary>
            /// リセットしたあとの設定を復旧するか否かフィールド
            /// </summary>
            private bool isRestorationAfterReset = true;
            /// <summary>
            /// 利用者が委託リセット指示を行ったかフィールド
            /// </summary>
            private string commandRequestSource = string.Empty;
            /// <summary>
            /// ソフトウェアリセットを実行したタイムスタンプフィールド
            /// </summary>
            private DateTime timeStartExecuteResetSoftware = DateTime.MinValue;
            /// <summary>
            /// ボーレートフィールド
            /// </summary>
            private string baudrate = string.Empty;
            /// <summary>
            /// アクション機能の更新待ちタイムスタンプフィールド
            /// </summary>
            private DateTime timeStartWaitingUpdateModeAction = DateTime.MinValue;
            #endregion
            #region コンストラクタ
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="idSequence">シーケンスID</param>
            /// <param name="idTargetSource">送信元対象ＩＤ</param>
            /// <param name="idFunctionSource">送信元機能ＩＤ</param>
            /// <param name="informationMessageTriggerProcessing">外部メッセージ受信時に実行する情報</param>
            public InformationSequenceSoftwareReset(string idSequence, ushort? idTargetSource, string idFunctionSource, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessing) : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing)
            {
                listAddressSlaveResetTarget = new List<string>();
                listAddressSlaveResetTarget.Clear();
                listAddressSlaveClearDriveRecorderDataTarget = new List<byte>();
                listAddressSlaveClearDriveRecorderDataTarget.Clear();
                dictionaryStatusActuator = new Dictionary<byte, bool?>();
                dictionaryStatusActuator.Clear();
                dictionaryStatusServo = new Dictionary<byte, bool?>();
                dictionaryStatusServo.Clear();
                dictionarySettingModeAction = new Dictionary<byte, List<string>>();
                dictionarySettingModeAction.Clear();
                listAddressSlaveDataReloadingTarget = new List<byte>();
                listAddressSlaveDataReloadingTarget.Clear();
                listModeActionCheck = new List<byte>();
                listModeActionCheck.Clear();
                listModeActionGetting = new List<byte>();
                listModeActionGetting.Clear();
                listAddressSlaveGatewayConnectedSynchronization = new List<byte>();
                listAddressSlaveGatewayConnectedSynchronization.Clear();
                dictionaryMessageError = new Dictionary<ushort, string[]>();
                dictionaryMessageError.Clear();
                listCheckGatewayStatusSymbol = new List<string>();
                listCheckGatewayStatusSymbol.Clear();
            }
            #endregion
            #region メソッド
            /// <summary>
            /// 応答完了数のアップデート
            /// </summary>
            public void AddCountResponsePreparing()
            {
                countResponsePreparing++;
            }
            /// <summary>
            /// 進捗完了数のアップデート
            /// </summary>
            public void AddCountProcessCompletionResetting()
            {
                countProcessCompletionResetting++;
            }
            /// <summary>
            /// 進捗完了数のアップデート
            /// </summary>
            public void AddCountProcessCompletionResetting(int countAdd)
            {
                countProcessCompletionResetting += countAdd;
            }
            /// <summary>
            /// エラーのメッセージの上書き
            /// </summary>
            public void AddMessageError(ushort idTargetSource, string[] messageError)
            {
                // Dictionary.Add throws if the same target already has an error message. Only the
                // first error per target is kept, and a second one raises.
                dictionaryMessageError.Add(idTargetSource, messageError);
            }
            #endregion
            #region 内部フィールド
            /// <summary>
            /// 処理の状況
            /// </summary>
            StatusProcessingSource statusProcessingSource;
            /// <summary>
            /// 利用者指定の承認を必要とするか
            /// </summary>
            private bool isAskUser = false;
            /// <summary>
            /// 利用者指定で中断したか
            /// </summary>
            private bool isInterrupted = false;
            /// <summary>
            /// 物理コネクタ
            /// </summary>
            private TypePhysicalConnector connectorPhysicalUsing = TypePhysicalConnector.None;
            /// <summary>
            /// 対象Gateway装置アドレス
            /// </summary>
            private byte? addressSlaveGatewayDriverStatus = null;
            /// <summary>
            /// 同期待ちEC
            /// </summary>
            private List<byte> listAddressSlaveGatewayConnectedSynchronization;
            /// <summary>
            /// 準備した後、リセットするか
            /// </summary>
            private bool isResetAfterPreparing = false;
            /// <summary>
            /// サーボをオフ指示を行ったか
            /// </summary>
            private bool? isExecuteServoOff = null;
            /// <summary>
            /// リセット対象のユニットアドレスの配列
            /// </summary>
            private List<string> listAddressSlaveResetTarget;
            /// <summary>
            /// ドライブレコーダーを削除するアドレス
            /// </summary>
            private List<byte> listAddressSlaveClearDriveRecorderDataTarget;
            /// <summary>
            /// 装置アドレス番号別のアクチュエータステータス
            /// </summary>
            private Dictionary<byte, bool?> dictionaryStatusActuator;
            /// <summary>
            /// 装置アドレス番号別のサーボステータス
            /// </summary>
            private Dictionary<byte, bool?> dictionaryStatusServo;
            /// <summary>
            /// 装置アドレス番号別の機能モードの設定
            /// </summary>
            private Dictionary<byte, List<string>> dictionarySettingModeAction;
            /// <summary>
            /// 装置アドレス番号別の機能モードの取得
            /// </summary>
            private List<byte> listModeActionGetting;
            /// <summary>
            /// 装置アドレス番号別のアクション機能の状態を確認
            /// </summary>
            private List<byte> listModeActionCheck;
            /// <summary>
            /// モニタ更新最大時間
            /// </summary>
            private uint periodMaximumMonitorModeAction;
            /// <summary>
            /// 再読み取りデータを送信を行うアドレス
            /// </summary>
            private List<byte> listAddressSlaveDataReloadingTarget;
            /// <summary>
            /// 本プロセス上でDriverStatusを停止したか
            /// </summary>
            private bool hasStopProcessGetDriverStatus;
            /// <summary>
            /// 送信完了ハンドラ
            /// </summary>
            private Timer timerSendCompletePrepare = null;
            /// <summary>
            /// 準備通知数
            /// </summary>
            private int countRequestPreparing;
            /// <summary>
            /// 応答通知数
            /// </summary>
            private int countResponsePreparing;
            /// <summary>
            /// 機能モードを切り替え総数
            /// </summary>
            private int countProcessTotalResetting;
            /// <summary>
            /// 機能モードを切り替え状態の通知数
            /// </summary>
            private int countProcessCompletionResetting;
            /// <summary>
            /// エラー通知のメッセージ
            /// </summary>
            private Dictionary<ushort, string[]> dictionaryMessageError;
            /// <summary>
            /// 再読み込みデータ範囲進捗率
            /// </summary>
            private int rateProgressReloadingData = 0;
            /// <summary>
            /// ゲートウェイのステータスを確認するシンボル
            /// </summary>
            private List<string> listCheckGatewayStatusSymbol;
            #endregion
        }
        #endregion

        #region 独自内部Enum要素
        /// <summary>
        /// IndexInformationSlaveMachine
        /// </summary>
        private enum IndexInformationSlaveMachine
        {
            /// <summary>コードシステム</summary>
            CodeSystem,
            /// <summary>コードユニット</summary>
            CodeUnit,
            /// <summary>装置タイプ</summary>
            TypeSlaveMachine,
            /// <summary>装置型式</summary>
            CodeSerialSlaveMachine,
            /// <summary>バージョン</summary>
            VersionApplication,
            /// <summary>コア部情報</summary>
            InformationCore,
            /// <summary>メジャーリビジョン</summary>
            Mrev,
            /// <summary>フリーリビジョン</summary>
            Frev,
            /// <summary>基板のタイプ</summary>
            TypePcb,
            /// <summary>型式アドレス</summary>
            CodeSerialUsb
        }
        /// <summary>
        /// ソフトウェアリセットの処理状況
        /// </summary>
        private enum StatusProcessingSource
        {
            /// <summary>
            /// 何もしていない
            /// </summary>
            None,
            /// <summary>
            /// 実行する為の条件確認
            /// </summary>
            PrepairingSoftwareReset,
            /// <summary>
            /// アクチュエータの状態を取得
            /// </summary>
            GettingActuatorStatus,
            /// <summary>
            /// アクチュエータの動作停止を実行
            /// </summary>
            PrepairingSoftwareresetStopActuator,
            /// <summary>
            /// アクチュエータのサーボオフを実行
            /// </summary>
            PrepairingSoftwareresetExecuteServoOff,
            /// <summary>
            /// ソフトウェアリセットの準備完了
            /// </summary>
            CompletePrepareSoftwareReset,
            /// <summary>
            /// 通信の処理の停止状態
            /// </summary>
            WaitingStopCommunication,
            /// <summary>
            /// 通信の処理の停止完了
            /// </summary>
            CompleteStopCommunication,
            /// <summary>
            /// 通信設定の処理の設定状態
            /// </summary>
            WaitingSetCommunication,
            /// <summary>
            /// 通信設定の処理の設定の設定完了
            /// </summary>
            CompleteSetCommunication,
            /// <summary>
            /// ゲートウェイ系の通信系の確認を行っている
            /// </summary>
            WaitingInquryStatusGateWay,
            /// <summary>
            /// ゲートウェイ系の通信系の確認を完了
            /// </summary>
            CompleteInquryStatusGateWay,
            /// <summary>
            /// 時刻同期の準備完了
            /// </summary>
            CompletePrepareSynchronizeTime,
            /// <summary>
            /// 時刻同期の完了待ち状態中
            /// </summary>
            WaitingSynchronizeTime,
            /// <summary>
            /// BLE切断待ち状態中
            /// </summary>
            WaitingConnectBluetoothCommunication,
            /// <summary>
            /// データ再読み込みの準備完了
            /// </summary>
            CompletePrepareRereadData,
            /// <summary>
            /// アクション機能の初期設定要求中
            /// </summary>
            WaitingSetModeAction,
            /// <summary>
            /// アクション機能の初期設定要求中完了
            /// </summary>
            CompleteSetModeAction,
            /// <summary>
            /// モード情報の取得依頼中
            /// </summary>
            WaitingGetModeAction,
            /// <summary>
            /// モード情報更新待ち中
            /// </summary>
            WaitingUpdateModeAction,
            /// <summary>
            /// モード情報の取得完了
            /// </summary>
            CompleteWaitingUpdateModeAction,
            /// <summary>
            /// アクションモードの処理待ち中
            /// </summary>
            WaitingTaskModeAction,
            /// <summary>
            /// アクションモードの処理の完了
            /// </summary>
            CompleteTaskModeAction,
            /// <summary>
            /// プログラム再読み込み待ち状態中
            /// </summary>
            WaitingRereadData,
            /// <summary>
            /// プログラム再読み込み待ち状態の完了
            /// </summary>
            CompleteRereadData,
            /// <summary>
            /// ソフトウェアリセットの送信中
            /// </summary>
            SendingResetSoftware

        }
        /// <summary>
        /// 通信経路インターフェース外部タイプ
        /// </summary>
        private enum TypeInterface
        {
            /// <summary>
            /// その他
            /// </summary>
            Other,
            /// <summary>
            /// USB
            /// </summary>
            Usb,
            /// <summary>
            /// ModbusTCP
            /// </summary>
            ModbusTcp
        }
        /// <summary>
        /// 物理コネクタの設定
        /// </summary>
        private enum TypePhysicalConnector
        {
            /// <summary>
            /// 未設定
            /// </summary>
            None,
            /// <summary>
            /// シリアル通信
            /// </summary>
            Sio,
            /// <summary>
            /// USB通信
            /// </summary>
            Usb,
            /// <summary>
            /// イーサネット通信
            /// </summary>
            Ethernet
        }
        #endregion
    }
}
