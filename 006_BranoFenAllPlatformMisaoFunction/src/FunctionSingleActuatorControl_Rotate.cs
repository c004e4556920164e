namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using global::FunctionsLayerLibrary.Properties;
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 処理種別：駆動 及び 主のみ：原点復帰 の要求処理
        /// メッセージの構成（要求）：｛TWIN・アクチュエータ・制御対象機能Id・シーケンスId,
        ///         Task種別：サスペンドリジューム中－リジューム,
        ///         処理種別：駆動,
        ///         位置NoIndex 1～,
        ///         相対/絶対,
        ///         位置　小数値を含んだ数値,
        ///         移動速度 }
        /// メッセージの構成（応答）：｛TWIN・アクチュエータ・制御対象機能Id, ACK }
        /// メッセージの構成（要求）：｛TWIN・アクチュエータ・制御対象機能Id・シーケンスId,
        ///         Task種別：サスペンドリジューム中－リジューム,
        ///         処理種別：主のみ：原点復帰,
        ///         押し付け方向設定 }
        /// メッセージの構成（応答）：｛TWIN・アクチュエータ・制御対象機能Id, ACK }
        /// </summary>
        private string[] ExecuteOperateActuatorRotate(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // This is recorded before any check and cleared only on the normal return path, so
            // after an exception it still holds this sequence id.
            idSequenceBeforeSendRotateCommand = idSequence;
            if (this.GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence) is InformationSequenceSingleActuatorControl informationSequenceSingleActuatorControl)
            {
                try
                {
                    // Common axis checks run before the length check, so their errors take
                    // precedence over a short message.
                    CheckCommonOperationAxisBeforeExecution(idTargetSource, idFunctionSource, idSequence, messageRequest, informationSequenceSingleActuatorControl);

                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // Task種別：アクチュエータ処理実行中による実行禁止
                    ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatusOperateRotate(idSequence, Resource_fll.MessageRequestOperate);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    // 制御対象アクチュエータの機能情報を取得して、要求パラメータの検証を行う。
                    Dictionary<int, string> dicFunctionCategory = new Dictionary<int, string>();

                    MessageExchangeEventArgs messageExchangeEventCheckParameter = new MessageExchangeEventArgs(
                        IdTarget,
                        IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence, new string[] {
                            Resource_fll.MessageRequestGet,
                            Resource_fll.MessageRequestParameter,
                            Resource_fll.MessageRequestAttribute,
                            Resource_fll.MessageRequestUser,
                        });
                    ExchangeMessageHasResponseCheck(this, messageExchangeEventCheckParameter, Resource_fll.MessageResponseGot);
                    // Each attribute line is comma separated and its fifth field is used as the
                    // display name in range errors; keys 1 to 3 match the keys sent in the
                    // parameter check below.
                    dicFunctionCategory.Add(1, messageExchangeEventCheckParameter.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0].Split(Resource_fll.StringComma[0])[4]);
                    dicFunctionCategory.Add(2, messageExchangeEventCheckParameter.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1].Split(Resource_fll.StringComma[0])[4]);
                    dicFunctionCategory.Add(3, messageExchangeEventCheckParameter.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2].Split(Resource_fll.StringComma[0])[4]);

                    // 位置Noの取得
                    string positionNo = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];

                    ushort i = 0;
                    try
                    {
                        // A position number of 0 selects the relative (stop rotate) path; anything
                        // that is not a ushort is reported as a format error.
                        i = ushort.Parse(positionNo);
                    }
                    catch
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    bool isRelative = i == 0;
                    string stringPosition = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2];
                    string stringSpeed = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3];
                    List<string> list = new List<string>(); // パラメータチェック
                    list.Add(Resource_fll.MessageRequestCheck);
                    list.Add(Resource_fll.MessageRequestParameter);
                    list.Add(Resource_fll.MessageRequestData);
                    list.Add(Resource_fll.MessageRequestUser);
                    list.Add(Resource_fll.MessageRequestOwn);
                    // This flag is sent in lowercase ("true"), not in the form bool.ToString
                    // gives.
                    list.Add(true.ToString().ToLower());
                    // Item 1 is checked only for nonzero position numbers, so a relative request
                    // never returns key 1 and dicFunctionCategory[1] is never needed for it.
                    if (!isRelative)
                    {
                        list.Add(1.ToString() + Resource_fll.StringComma + positionNo);
                    }

                    list.Add(2.ToString() + Resource_fll.StringComma + stringPosition);
                    list.Add(3.ToString() + Resource_fll.StringComma + stringSpeed);
                    MessageExchangeEventArgs messageExchange = new MessageExchangeEventArgs(
                        IdTarget,
                        IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence, list.ToArray());
                    ExchangeMessageHasResponseCheck(this, messageExchange, Resource_fll.MessageResponseGot);
                    for (int idx = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0; idx < messageExchange.MessageResponse.Length; idx++)
                    {
                        string[] split = messageExchange.MessageResponse[idx].Split(Resource_fll.StringComma[0]);
                        int key = int.Parse(split[0]);
                        // The third field is a hexadecimal result code; for example "0" is
                        // expected to mean Correct, and any other known code is thrown with the
                        // offending value and its attribute name.
                        TypeCheckResult typeCheckResult = (TypeCheckResult)int.Parse(split[2], NumberStyles.HexNumber);
                        if (TypeCheckResult.Correct != typeCheckResult)
                        {
                            if (TypeCheckResult.UnderMinimumValue == typeCheckResult)
                            {
                                throw new MessageTriggerProcessingException(ErrorApplication.ArgumentOptionUnderMinimumValue, messageRequest[1], new string[] { split[1], dicFunctionCategory[key] });
                            }
                            else if (TypeCheckResult.ExcessMaximumValue == typeCheckResult)
                            {
                                throw new MessageTriggerProcessingException(ErrorApplication.ArgumentOptionExceedsMaximumValue, messageRequest[1], new string[] { split[1], dicFunctionCategory[key] });
                            }
                            else if (TypeCheckResult.OutRange1 == typeCheckResult)
                            {
                                throw new MessageTriggerProcessingException(ErrorApplication.ArgumentOptionOutOfRange, messageRequest[1], new string[] { split[1], dicFunctionCategory[key] });
                            }

                            // An unknown nonzero result code falls through to a generic format
                            // error.
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }

                    bool isLeftPush;
                    // "+" means left push only for home return (position number 0); for an
                    // absolute position it carries no direction (false), the same as "-".
                    if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.StringPlus))
                    {
                        // 原点復帰の時の押し付け方向+は左押し付けを意味する。絶対位置の時の+は方向情報無しを意味する。
                        if (isRelative)
                        {
                            isLeftPush = true;
                        }
                        else
                        {
                            isLeftPush = false;
                        }
                    }
                    else if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.StringMinus))
                    {
                        isLeftPush = false;
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        // IssueErrorFormatMessageImpropriety is expected to throw; this assignment
                        // only satisfies definite assignment.
                        isLeftPush = false; // この行は通らない。dummy。
                    }

                    ushort convPosition = 0;
                    ushort convSpeed = 0;
                    try
                    {
                        // The decimal point is removed using the digit count from the attribute;
                        // for example, "12.5" with one decimal digit becomes 125. A result above
                        // 65535 fails to parse and is reported as a format error.
                        convPosition = ushort.Parse(RemoveDecimalPoint(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2], GetDigitsDecimalPlaceRange(dicFunctionCategory[2])));
                        convSpeed = ushort.Parse(RemoveDecimalPoint(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3], GetDigitsDecimalPlaceRange(dicFunctionCategory[3])));
                    }
                    catch
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // The relative path is tracked as OperateStopRotate and the absolute path as
                    // OperateRotate, so the later status handling can tell them apart.
                    if (isRelative)
                    {
                        informationSequenceSingleActuatorControl.StatusProcessingSource = StatusProcessingSource.OperateStopRotate;
                    }
                    else
                    {
                        informationSequenceSingleActuatorControl.StatusProcessingSource = StatusProcessingSource.OperateRotate;
                    }

                    try
                    {
                        // Because the status is no longer Idle here, the finally block keeps the
                        // sequence entry for the asynchronous reply.
                        this.VirtualSlaveMachine.CommandExecuteRotate(GenerateInformationRouteCommunication(informationSequenceSingleActuatorControl), 0, i, isLeftPush, convPosition, convSpeed);
                    }
                    catch (Exception exception)
                    {
                        throw new MessageTriggerProcessingException(exception, ErrorApplication.FailedSendMessageToFunctionLayer, messageRequest[1], new string[] { this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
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

            idSequenceBeforeSendRotateCommand = string.Empty;
            return new string[] {
                Resource_fll.MessageResponseProcessing,
                Resource_fll.MessageResponseActuator,
                Resource_fll.MessageRequestRotate,
            };
        }
    }
}
