namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using global::FunctionsLayerLibrary.Properties;
    using System;

    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 処理種別：ブレーキ強制解除 の要求処理
        /// メッセージの構成（要求）：｛TWIN・アクチュエータ・制御対象機能Id・シーケンスId,
        ///         Task種別：サスペンドリジューム中－リジューム,
        ///         処理種別：ブレーキ強制解除,
        ///         オン／オフ }
        /// メッセージの構成（応答）：｛TWIN・アクチュエータ・制御対象機能Id, ACK }
        /// </summary>
        private string[] ExecuteOperateActuatorBrakeForceRelease(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            if (this.GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence) is InformationSequenceSingleActuatorControl informationSequenceSingleActuatorControl)
            {
                try
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // Only the exact On or Off resource strings are accepted; case or spacing
                    // differences are rejected.
                    string booleanResponseAck = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0];
                    if (booleanResponseAck != Resource_fll.MessageRequestOn && booleanResponseAck != Resource_fll.MessageRequestOff)
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // The check receives the requested on/off value, so the allowed state can
                    // depend on the direction of the change.
                    ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatusOperateBrakeForceRelease(idSequence, messageRequest[1], booleanResponseAck);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    // The requested value is stored on the sequence because the actual write
                    // happens later, after the register read issued below completes.
                    informationSequenceSingleActuatorControl.OperationBrakeForceRelease = booleanResponseAck;
                    informationSequenceSingleActuatorControl.StatusProcessingSource = StatusProcessingSource.InquiryOperatingControlIo;
                    try
                    {
                        // This is a read of 13 registers, not a write; the release is applied in
                        // the follow-up handling under the InquiryOperatingControlIo status.
                        this.VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequenceSingleActuatorControl), 13, false);
                    }
                    catch (Exception exception)
                    {
                        throw new MessageTriggerProcessingException(exception, ErrorApplication.FailedGetOperationActuator, messageRequest[1], new string[] { this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                    }
                }
                finally
                {
                    if (StatusProcessingSource.Idle == informationSequenceSingleActuatorControl.StatusProcessingSource)
                    {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new MessageTriggerProcessingException(ErrorApplication.NotExistOperationResultCorrespondingId, messageRequest[1], new string[] { idSequence });
            }

            return new string[] {
                Resource_fll.MessageResponseProcessing,
                Resource_fll.MessageResponseActuator,
                Resource_fll.MessageRequestBrakeForceRelease,
            };
        }
    }
}
