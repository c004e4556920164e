using global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// パラメータ制御を処理します。
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// パラメータ設定の状態を確認するコマンドを実行します。
        /// </summary>
        /// <param name="idTargetSource">対象識別子</param>
        /// <param name="idFunctionSource">機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>要求メッセージ配列を返却します。</returns>
        private string[] ExecuteCheckParameterStatus(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // A request filled through Option4 is rejected as malformed; this command takes at
            // most three options after the common fields.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            var messageOptionSupplement = string.Empty;
            FunctionProfile.ResultCheckCommand? result = null;

            // With no Option1 at all, the plain status check runs and the supplement stays empty.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                result = ProcessCheckParameterStatus(idSequence);
            }
            else
            {
                // The first option sits right after the common fields, so its index equals the
                // number of IndexMessageCommon names; it is echoed back as the supplement in the
                // response.
                messageOptionSupplement = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestCheck))
                {
                    result = ProcessCheckParameterStatusCheck(idSequence);
                }
                else if (CheckMessageOption(
                    messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestInitialize))
                {
                    result = ProcessCheckParameterStatusInitialize(idSequence, string.Empty);
                }
                else
                {
                    // Get and Set both need a second option; a request ending at Option1 is
                    // rejected here before either is matched.
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet))
                    {
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestMachine))
                        {
                            // A third option selects system or user machine parameters; without
                            // it, a request ending exactly at Option2 asks for the whole machine
                            // status.
                            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                            {
                                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Resource_fll.MessageRequestSystem))
                                {
                                    result = ProcessCheckParameterStatusGetMachineSystem(idSequence);
                                }
                                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Resource_fll.MessageRequestUser))
                                {
                                    result = ProcessCheckParameterStatusGetMachineUser(idSequence);
                                }
                                else
                                {
                                    IssueErrorFormatMessageImpropriety(
                                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                                }
                            }
                            else if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                            {
                                result = ProcessCheckParameterStatusGetMachine(idSequence);
                            }
                            else
                            {
                                IssueErrorFormatMessageImpropriety(
                                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestEncoder))
                        {
                            result = ProcessCheckParameterStatusGetEncoder(idSequence, string.Empty);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestBrake))
                        {
                            result = ProcessCheckParameterStatusGetBrake(idSequence);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestFile))
                        {
                            result = ProcessCheckParameterStatusGetFile(idSequence, string.Empty);
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(
                                idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestSet))
                    {
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestMachine))
                        {
                            result = ProcessCheckParameterStatusSetMachine(idSequence, string.Empty);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestEncoder))
                        {
                            result = ProcessCheckParameterStatusSetEncoder(idSequence);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestBrake))
                        {
                            result = ProcessCheckParameterStatusSetBrake(idSequence);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestFile))
                        {
                            result = ProcessCheckParameterStatusSetFile(idSequence, string.Empty);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestLocal))
                        {
                            result = ProcessCheckParameterStatusSetLocal(idSequence, string.Empty);
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(
                                idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
            }

            // The sequence record is dropped on every path that reaches here, so each status check
            // is a one-shot sequence.
            RemoveInformationSequence(idSequence);

            // messageRequest[1] is passed as the command identifier; result stays null when no
            // branch produced one.
            return CreateMessageResponseCommandCheckStatus(
                result, messageRequest[1], messageOptionSupplement, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// パラメータデータの確認コマンドを実行します。
        /// </summary>
        /// <param name="idTargetSource">対象識別子</param>
        /// <param name="idFunctionSource">機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>要求メッセージ配列を返却します。</returns>
        private string[] ExecuteCheckParameterData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // The response always starts with the checked/parameter/data header, and the check
            // results follow it.
            var messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Resource_fll.MessageResponseChecked);
            messageResponse.Add(Resource_fll.MessageResponseParameter);
            messageResponse.Add(Resource_fll.MessageResponseData);

            // Unlike the status check, this command requires Option4 to be filled: user kind,
            // own/other, the encoder flag and at least one value.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestUser))
            {
                if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestOwn) &&
                    !CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestOther))
                {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // The third option must parse as a boolean, such as "True" or "false"; anything
                // else is reported as a format error carrying the exception.
                var isCheckEncoder = false;
                try
                {
                    isCheckEncoder = bool.Parse(
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                }
                catch (Exception ex)
                {
                    IssueErrorFormatMessageImpropriety(
                        ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                var externalValueParameter = (string[]?)null;
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestOwn))
                {
                    // For own data every field after the first three options is taken as a
                    // parameter value; with 4 common fields and 10 entries that is 10 - (4 + 3) =
                    // 3 values.
                    externalValueParameter =
                        new string[messageRequest.GetLength(0) - (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3)];
                    Array.Copy(
                        messageRequest,
                        Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3,
                        externalValueParameter,
                        0,
                        externalValueParameter.GetLength(0));
                }
                else
                {
                    // Data about another unit needs fields through Option6 and an existing
                    // sequence record to read it against.
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option6, false))
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    var information = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
                    if (information == null)
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(
                            (ushort)LocalIdMessage.SequenceDoesNotExist,
                            messageRequest[1],
                            new string[] { idSequence });
                    }

                    externalValueParameter = ExtractInformationParameterUserMessageOptionOther(
                        idTargetSource,
                        idFunctionSource,
                        idSequence,
                        information,
                        messageRequest,
                        Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3,
                        false);
                }

                var result = ProcessCheckParameterStatusDataUser(idSequence, isCheckEncoder, externalValueParameter);
                messageResponse.AddRange(result.Options);
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // The sequence record is removed once the data check is answered, as in the status
            // check.
            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }

        /// <summary>
        /// 初期化パラメータデータの確認コマンドを実行します。
        /// </summary>
        /// <param name="idTargetSource">対象識別子</param>
        /// <param name="idFunctionSource">機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>要求メッセージ配列を返却します。</returns>
        private string[] ExecuteInitializeParameterData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // The response stays empty when the sequence is missing, because that path throws
            // instead of returning.
            var messageResponse = new List<string>();
            messageResponse.Clear();

            var information = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            if (information != null)
            {
                messageResponse.Add(Resource_fll.MessageResponseProcessing);
                messageResponse.Add(Resource_fll.MessageResponseParameter);
                messageResponse.Add(Resource_fll.MessageResponseData);

                // The initialize status check must pass before the controller is told to start,
                // and a failed result is raised through CheckResultCheckCommand.
                var result = ProcessCheckParameterStatusInitialize(idSequence, Resource_fll.MessageRequestData);
                CheckResultCheckCommand(result, messageRequest[1], true);
                // The source state is set before the controller command is sent, so progress and
                // completion messages that arrive later find the sequence in initialization.
                information.StatusProcessingSource = StatusProcessingSource.InitializationParameter;

                try
                {
                    VirtualSlaveMachine.CommandInitializeParameter(
                        GenerateInformationRouteCommunication(information), (byte)0, false);
                }
                catch (Exception ex)
                {
                    // A controller failure is wrapped as a trigger error tied to this command, and
                    // the original exception is kept.
                    throw new FunctionProfile.MessageTriggerProcessingException(
                        ex, (ushort)LocalIdMessage.TriggerCommandAction, messageRequest[1], new string[] { });
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException(
                    (ushort)LocalIdMessage.SequenceDoesNotExist,
                    messageRequest[1],
                    new string[] { idSequence });
            }

            return messageResponse.ToArray();
        }

        /// <summary>
        /// 保守用データ取得処理メッセージを発着します。
        /// </summary>
        /// <param name="idTargetSource">対象識別子</param>
        /// <param name="idFunctionSource">機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>要求メッセージ配列を返却します。</returns>
        private string[] ExecuteGettingMaintenanceData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            var information = GetInformationSequence<InformationSequenceParameterControl>(idSequence);

            if (information != null && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                // The first option carries a progress count in percent of the current phase; an
                // unparsable value throws here.
                var maximumNumberParameter = int.Parse(
                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);

                var valueProgressRate = 0.0;
                if (!information.IsGettingMaintenanceEncoder)
                {
                    // Progress is the parameter phase share plus the completed part of the
                    // maintenance share; with 40, 30 and a count of 50, the result is 40 + 50 * 30
                    // / 100 = 55.
                    valueProgressRate = information.RateMaximumGettingParameter +
                        (maximumNumberParameter * information.RateMaximumGettingMaintenance) / 100;
                }
                else
                {
                    // During the encoder phase the whole maintenance share is already done; with
                    // 40, 30, 20 and a count of 50, the result is 40 + 30 + 10 = 80.
                    valueProgressRate = information.RateMaximumGettingParameter +
                        information.RateMaximumGettingMaintenance +
                        ((maximumNumberParameter * information.RateMaximumGettingMaintenanceEncoder) / 100);
                }

                // Progress goes back to the party that started the sequence, not to the sender of
                // this message.
                ExchangeMessage(
                  this,
                  new MessageExchangeEventArgs(
                      information.InformationMessageCommunicationStart.IdTarget,
                      information.InformationMessageCommunicationStart.IdFunction,
                      idSequence,
                      new string[]
                      {
                          Resource_fll.MessageRequestGetting,
                          Resource_fll.MessageRequestParameter,
                          Resource_fll.MessageRequestData,
                          RoundMaximumRateProgress((int)valueProgressRate)
                      }));
            }

            // An empty array means this message gets no direct reply, and the same holds when the
            // sequence or count is missing.
            return new string[] { };
        }

        /// <summary>
        /// 保守用データ取得完了処理メッセージを受けます。
        /// </summary>
        /// <param name="idTargetSource">対象識別子</param>
        /// <param name="idFunctionSource">機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>要求メッセージ配列を返却します。</returns>
        private string[] ExecuteGotMaintenanceData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            var information = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            if (information != null)
            {
                var isInformationRegister = false;

                if (information.IsGettingMaintenanceEncoder)
                {
                    // Encoder data and machine data fill separate dictionaries under separate
                    // locks, so the two phases never share a register map.
                    lock (lockGetInformationMaintenaceEncoder)
                    {
                        GetInformationRegister(messageRequest, informationEncoderMaintenanceRegister);
                    }

                    isInformationRegister = true;
                }
                else
                {
                    lock (lockGetInformationMaintenace)
                    {
                        GetInformationRegister(messageRequest, informationMaintenanceRegister);
                    }

                    // A zero encoder share means no encoder phase is planned, so machine data
                    // alone completes the inquiry.
                    if (information.RateMaximumGettingMaintenanceEncoder == 0)
                    {
                        isInformationRegister = true;
                    }
                    else
                    {
                        // The encoder read starts next, and the reported progress jumps to the end
                        // of the machine maintenance share.
                        GetMaintenanceData(idSequence, true, true);

                        ExchangeMessage(
                            this,
                            new MessageExchangeEventArgs(
                                information.InformationMessageCommunicationStart.IdTarget,
                                information.InformationMessageCommunicationStart.IdFunction,
                                idSequence,
                                new string[]
                                {
                                    Resource_fll.MessageRequestGetting,
                                    Resource_fll.MessageRequestParameter,
                                    Resource_fll.MessageRequestData,
                                    RoundMaximumRateProgress(information.RateMaximumGettingParameter
                                        + information.RateMaximumGettingMaintenance)
                                }));
                    }
                }

                // Completion is sent only after the last planned phase; finishing the machine
                // phase before an encoder phase does not send it.
                if (isInformationRegister)
                {
                    SendCompleteInquiryParameter(idSequence, information);
                }
            }

            return new string[] { };
        }
    }
}
