namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using global::FunctionsLayerLibrary.Properties;
    using System;

    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 処理種別：正転JOG・逆転JOG間欠送りオン/オフ
        /// メッセージの構成（要求）：｛TWIN・アクチュエータ・制御対象機能Id・シーケンスId,
        ///         Task種別：サスペンドリジューム中－リジューム,
        ///         処理種別：正転JOG・逆転JOG間欠送りオン/オフ,
        ///         正転／逆転 左／右,
        ///         オン／オフ ｝
        /// メッセージの構成（応答）：｛TWIN・アクチュエータ・制御対象機能Id, ACK },
        /// </summary>
        private string[] ExecuteOperateActuatorJogSwitch(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The sequence entry must already exist; an unknown id is rejected below without
            // touching the axis.
            if (this.GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence) is InformationSequenceSingleActuatorControl informationSequenceSingleActuatorControl)
            {
                try
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }

                    // The status check runs before the direction is parsed, so a busy or forbidden
                    // axis is reported even when the direction text is also malformed.
                    ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatusOperateJogSwitch(idSequence, Resource_fll.MessageRequestOperate);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    bool isForwardRotateJogFeeding = false;
                    try
                    {
                        // The direction flag sits at the first index past the common header
                        // fields, so adding a member to IndexMessageCommon shifts where it is
                        // read.
                        isForwardRotateJogFeeding = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                    }
                    catch (Exception exception)
                    {
                        IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }

                    // The status is set before the transfer so the finally block keeps the
                    // sequence alive while the driver is being written; if the status were still
                    // Idle it would be removed.
                    informationSequenceSingleActuatorControl.StatusProcessingSource = StatusProcessingSource.OperateJogSwitch;
                    try
                    {
                        // The bit is written inverted: true ("forward") sends 0 and false sends 1.
                        this.VirtualSlaveMachine.TransferBit(GenerateInformationRouteCommunication(informationSequenceSingleActuatorControl), Resource_fll.BitSymbolIjmd, 13, 0, !isForwardRotateJogFeeding);
                    }
                    catch (Exception exception)
                    {
                        throw new MessageTriggerProcessingException(exception, ErrorApplication.FailedSendMessageToFunctionLayer, messageRequest[1], new string[] { this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                    }
                }
                finally
                {
                    // Only a sequence left Idle is discarded; any other status means a reply is
                    // still expected and the entry must survive.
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
                Resource_fll.MessageRequestJogSwitch,
            };
        }
    }
}
