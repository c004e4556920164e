using System;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._81_FunctionSoftwareReset.TypeCon.EventArgs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using static BranoFen.Windows.ElephantGui.ApplicationControlGui;

/// <summary>
/// ソフトウェアリセットの制御を担当するクラス
/// </summary>
namespace TeachingSoftware.CALLANO_Expand.FunctionSoftwareReset
{
    public class SoftwareResetManagement : Reference.CALLANO_Expand._76_FunctionCommon.CallanoCommonManagement
    {
        #region 定義

        /// <summary>
        /// ソフトウェアリセットが実行可能かの判断結果定義
        /// </summary>
        public enum CheckResultSoftwareReset
        {
            /// <summary>
            /// ソフトウェアリセットの機能が対応しております
            /// </summary>
            Support,
            /// <summary>
            /// ソフトウェアリセットの機能が非対応です
            /// </summary>
            NotSupport,
            /// <summary>
            /// ソフトウェアリセットが実行できません
            /// </summary>
            CanNotReset
        }

        #endregion

        #region 通知情報

        /// <summary>
        /// ソフトウェアリセット完了を受信した通知情報
        /// </summary>
        public event EventHandler<ReceivedResultExecuteSoftwareResetEventArgs>? ReceivedResultExecuteSoftwareReset;

        /// <summary>
        /// ソフトウェアリセットのユーザー問合わせを受信した通知情報
        /// </summary>
        public event EventHandler<ReceivedQuestionExecuteSoftwareResetEventArgs>? ReceivedQuestionExecuteSoftwareReset;

        #endregion

        #region 構築

        /// <summary>
        /// コアアプリケーション制御を使用して，ソフトウェアリセットの制御機能クラスのインスタンスを初期化する
        /// </summary>
        /// <param name="applicationControlService">アプリケーション制御を提供するサービス</param>
        /// <param name="controllerMonitorDataManager">モニタの制御データ</param>
        public SoftwareResetManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager) : base(applicationControlService, controllerMonitorDataManager)
        {
            // 基盤初期化は基底クラスで実行済み
        }

        #endregion

        #region 制御機能

        /// <summary>
        /// ソフトウェアリセットの属性を取得します
        /// </summary>
        /// <param name="idTarget">動作対象</param>
        /// <returns>機器の属性リスト</returns>
        public string[] GetSoftwareResetAttribute(UInt16 idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetSoftwareResetAttribute;

            string[] recvMessageGetData = ApplicationControlGui.SendRequestMessage(SoftwareReset.MessageGetSoftwareresetAttribute, idTarget, ApplicationControlGui.GetIdSequence());
            string[]? bodyData = ApplicationControlGui.JudgeExchangeMessage(recvMessageGetData, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseSoftwarereset, ResourceApplicationControl.ResponseAttribute);

            // Null when the response does not match the expected got/softwarereset/attribute
            // reply.
            return bodyData;
        }

        /// <summary>
        /// ソフトウェアリセットが実行出来るかの状態を取得します
        /// </summary>
        /// <param name="idTarget">動作対象</param>
        /// <returns>取得出来るかの結果</returns>
        public CheckResultSoftwareReset CheckSoftwareResetStatus(UInt16 idTarget)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedCheckSoftwareResetStatus;
            // Also the result when the response fails the check and bodyData is null.
            CheckResultSoftwareReset checkResultSoftwareReset = CheckResultSoftwareReset.CanNotReset;

            string[] recvMessageGetData = ApplicationControlGui.SendRequestMessage(SoftwareReset.MessageCheckSoftwareresetStatus, idTarget, ApplicationControlGui.GetIdSequence(), ResourceApplicationControl.OptionReset);
            string[]? bodyData = ApplicationControlGui.JudgeExchangeMessage(recvMessageGetData, ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseSoftwarereset, ResourceApplicationControl.ResponseStatus);

            if ((bodyData is not null) == true)
            {
                // Expects at least two fields, with the second being "True" or "False" in any
                // case. Otherwise an exception is thrown.
                bool isReset = bool.Parse(bodyData[1]);
                if (isReset == true)
                {
                    // 実行可能
                    checkResultSoftwareReset = CheckResultSoftwareReset.Support;
                }
                else
                {
                    UInt16 idMessageOperationFailuer = 0xCD26;
                    // Without a third field the default code is kept, which leads to CanNotReset.
                    if (bodyData.Length > 2)
                    {
                        if (UInt16.TryParse(bodyData[2], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out idMessageOperationFailuer) == false)
                        {
                            // TryParse leaves 0 in the out value on failure, so the default code
                            // is restored here.
                            idMessageOperationFailuer = 0xCD26;
                        }
                    }

                    // Only these two codes mean the function is unsupported; any other code means
                    // the reset is currently not possible.
                    if ((idMessageOperationFailuer == 0xC818) || (idMessageOperationFailuer == 0xC8B9))
                    {
                        // 非対応
                        checkResultSoftwareReset = CheckResultSoftwareReset.NotSupport;
                    }
                    else
                    {
                        // 不可
                        checkResultSoftwareReset = CheckResultSoftwareReset.CanNotReset;
                    }
                }
            }
            return checkResultSoftwareReset;
        }

        /// <summary>
        /// ソフトウェアリセットを実行する処理
        /// </summary>
        /// <param name="idTarget">動作対象</param>
        /// <param name="isConsignReset">他機器へのリセット</param>
        /// <param name="isAskUser">ユーザーの問い合わせ</param>
        /// <param name="isRestorationAfterReset">リセット後の復帰</param>
        /// <returns>実行状態</returns>
        public bool ExecuteSoftwareReset(UInt16 idTarget, bool isConsignReset, bool isAskUser, bool isRestorationAfterReset)
        {
            SetIdTargetControlData(idTarget);
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedResetSoftware;

            bool ret = true;

            lock (IdTargetControlDatas[idTarget].ObjectLockReset)
            {
                // A non-null AnalysisMethodKeyReset means a reset for this target is still waiting
                // for its final reply. A second call then returns false without sending anything.
                // The key is cleared only by the completion handler, the error handler or a
                // rejected request.
                if ((IdTargetControlDatas[idTarget].AnalysisMethodKeyReset is null) == true)
                {
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyReset = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);

                    // Handlers are registered before the request goes out, so a reply arriving
                    // right after the send already finds them.
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyReset, 
                        ExchangeMessageExecuteSoftwareReset,
                        ExchangeMessageErrorExecuteSoftwareReset,
                        ExchangeMessageSoftwareResetQuestion);

                    // Reuses the sequence id stored in the key, so the device's later replies
                    // match the registered handlers.
                    string[] recvMessageGetData = ApplicationControlGui.SendRequestMessage(SoftwareReset.MessageResetSoftwareresetMachine, idTarget, IdTargetControlDatas[idTarget].AnalysisMethodKeyReset.IdSequence, 
                        isConsignReset ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse,
                        isAskUser ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse,
                        isRestorationAfterReset ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse);

                    // Only the "processing" acknowledgement is checked here. A true return means
                    // the request was accepted; the reset result arrives later through
                    // ExchangeMessageExecuteSoftwareReset or the error handler.
                    string[]? bodyData = JudgeExchangeMessage(recvMessageGetData, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseSoftwarereset, ResourceApplicationControl.ResponseMachine);

                    // On a rejected request the handlers are removed and the key cleared, so a
                    // later call can try again.
                    if ((bodyData is not null) != true)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyReset);
                        IdTargetControlDatas[idTarget].AnalysisMethodKeyReset = null;

                        ret = false;
                    }
                }
                else
                {
                    // A reset is already pending for this target.
                    ret = false;
                }
            }

            return ret;
        }

        #endregion

        #region 制御機能の付随した機能

        /// <summary>
        /// ソフトウェアリセットを実行するメッセージ受信
        /// </summary>
        /// <param name="informationMessageExecuteSoftwareReset">メッセージ情報</param>
        private void ExchangeMessageExecuteSoftwareReset(BranoFen.Windows.ElephantGui.InformationMessageNormal informationMessageExecuteSoftwareReset)
        {
            // Locks the same object as ExecuteSoftwareReset. The completion handler therefore
            // cannot clear the key while the request for that target is still being registered and
            // sent.
            lock (IdTargetControlDatas[informationMessageExecuteSoftwareReset.IdTarget!.Value].ObjectLockReset)
            {
                string[]? bodyData = ApplicationControlGui.JudgeExchangeMessage(informationMessageExecuteSoftwareReset.Message,
                        ResourceApplicationControl.ResponseReseted,
                        ResourceApplicationControl.ResponseSoftwarereset,
                        ResourceApplicationControl.ResponseMachine);

                // A message that is not the reset-complete response is ignored, and the handlers
                // stay registered.
                if ((bodyData is not null) == true)
                {
                    ReceivedResultExecuteSoftwareResetEventArgs eventData = new ReceivedResultExecuteSoftwareResetEventArgs(informationMessageExecuteSoftwareReset.IdTarget!.Value, true);

                    // The key is cleared before the event is raised. Because lock is re-entrant, a
                    // subscriber on this thread can call ExecuteSoftwareReset again without
                    // blocking and will not be refused as busy.
                    ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageExecuteSoftwareReset.IdTarget.Value].AnalysisMethodKeyReset);
                    IdTargetControlDatas[informationMessageExecuteSoftwareReset.IdTarget.Value].AnalysisMethodKeyReset = null;

                    ReceivedResultExecuteSoftwareReset?.Invoke(this, eventData);
                }
            }
        }

        /// <summary>
        /// ソフトウェアリセットでエラー受信
        /// </summary>
        /// <param name="informationMessageError">メッセージ情報</param>
        private void ExchangeMessageErrorExecuteSoftwareReset(BranoFen.Windows.ElephantGui.InformationMessageError informationMessageError)
        {
            // The error path always unregisters and clears the key, reports false to subscribers,
            // and then raises the alarm.
            lock (IdTargetControlDatas[informationMessageError.IdTarget!.Value].ObjectLockReset)
            {
                ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyReset);
                IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyReset = null;

                ReceivedResultExecuteSoftwareResetEventArgs eventData = new ReceivedResultExecuteSoftwareResetEventArgs(informationMessageError.IdTarget.Value, false);
                ReceivedResultExecuteSoftwareReset?.Invoke(this, eventData);

                AlarmMessageEvent(informationMessageError, ResourceJapanese.MessageFailedResetSoftware);
            }
        }

        /// <summary>
        /// ソフトウェアリセットにおけるユーザー問い合わせ受信
        /// </summary>
        /// <param name="informationMessageTransferQuestion">メッセージ情報</param>
        private void ExchangeMessageSoftwareResetQuestion(InformationMessageQuestion informationMessageTransferQuestion)
        {
            lock (IdTargetControlDatas[informationMessageTransferQuestion.IdTarget!.Value].ObjectLockReset)
            {
                // IdQuestion is read as hexadecimal and throws FormatException on other text. The
                // enum cast does not check that the value is defined.
                IdMessageQuestionSoftwareReset questionCode = (IdMessageQuestionSoftwareReset)Convert.ToInt32(informationMessageTransferQuestion.IdQuestion, 16);

                ReceivedQuestionExecuteSoftwareResetEventArgs eventData = new ReceivedQuestionExecuteSoftwareResetEventArgs()
                {
                    CodeQuestion = questionCode
                };

                ReceivedQuestionExecuteSoftwareReset?.Invoke(this, eventData);
                // The answer is read only after every subscriber has been invoked.
                string answer = eventData.GetAnswer();

                // The order of these four entries forms the reply to the question, so it must be
                // kept.
                informationMessageTransferQuestion.AnswerDataList.Add(ResourceApplicationControl.ResponseAsked);
                informationMessageTransferQuestion.AnswerDataList.Add(informationMessageTransferQuestion.Target!);
                informationMessageTransferQuestion.AnswerDataList.Add(informationMessageTransferQuestion.CodeQuestionType!);
                informationMessageTransferQuestion.AnswerDataList.Add(answer);
            }
        }

        #endregion
    }
}
