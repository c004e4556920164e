using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// アクチュエータデータチェック
        /// </summary>
        /// <param name="idTargetSource">識別子（発信元）</param>
        /// <param name="idFunctionSource">識別子（機能（発信元））</param>
        /// <param name="idSequence">識別子（シーケンス）</param>
        /// <param name="messageRequest">送信データ</param>
        /// <returns>受信データ</returns>
        private string[] ExecuteCheckActuatorData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            // The response always starts with these three fixed tokens, whatever the check result
            // is.
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseChecked);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseActuator);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);

            // Check format message end -- Check argument
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // Check format message end -- Send error
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            List<string> otherMessageRequest = new List<string>();
            otherMessageRequest.Clear();
            // The count of names in IndexMessageCommon is used as the length of the common header,
            // so only the option fields after it are copied. For example, with three header names,
            // elements 3 onward are forwarded and elements 0 to 2 are dropped.
            for (int index = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); index < messageRequest.GetLength(0); index++)
            {
                otherMessageRequest.Add(messageRequest[index]);
            }

            // Only the option fields are passed on, so the processing step never sees the common
            // header fields.
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckActuatorData(idSequence, otherMessageRequest.ToArray());

            // The response is the three fixed tokens followed by whatever options the check
            // returned, in that order.
            messageResponse.AddRange(resultCheckCommand.Options);

            // The sequence information is removed only after the check has used idSequence, so
            // this call must stay after processing.
            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }

        /// <summary>
        /// 稼働時間データチェック
        /// </summary>
        /// <param name="idTargetSource">識別子（発信元）</param>
        /// <param name="idFunctionSource">識別子（機能（発信元））</param>
        /// <param name="idSequence">識別子（シーケンス）</param>
        /// <param name="messageRequest">送信データ</param>
        /// <returns>受信データ</returns>
        private string[] ExecuteCheckCycletimeStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Check format message end -- Check argument
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
            {
                // Check format message end -- Send error
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            string typeExtension = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // The first option field sits directly after the common header. It is kept as the
                // extension type and passed into the response builder.
                typeExtension = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                // The first option selects the operation. Calculate needs a second option to pick
                // the calculation, while Set and Check need none.
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCalculate))
                {
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCycletime))
                    {
                        resultCheckCommand = ProcessCheckCycletimeStatusCalculateCycletime(idSequence);
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFastest))
                    {
                        resultCheckCommand = ProcessCheckCycletimeStatusCalculateFastest(idSequence);
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPositionEnd))
                    {
                        resultCheckCommand = ProcessCheckCycletimeStatusCalculatePositionEnd(idSequence);
                    }
                    else
                    {
                        // Check format message end -- Send error
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSet))
                {
                    resultCheckCommand = ProcessCheckCycletimeStatusSet(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCheck))
                {
                    resultCheckCommand = ProcessCheckCycletimeStatusCheck(idSequence);
                }
                else
                {
                    // Check format message end -- Send error
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else
            {
                // A request with no option fields at all asks for the plain status.
                resultCheckCommand = ProcessCheckCycletimeStatus(idSequence);
            }

            // The sequence is released before the response is built, so the response builder must
            // not depend on it.
            RemoveInformationSequence(idSequence);

            // Element 1 of the request is passed as the command identifier; the other handlers
            // here use it the same way.
            return CreateMessageResponseCommandCheckStatusTuning(resultCheckCommand, messageRequest[1], typeExtension, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// 稼働時間データチェック
        /// </summary>
        /// <param name="idTargetSource">識別子（発信元）</param>
        /// <param name="idFunctionSource">識別子（機能（発信元））</param>
        /// <param name="idSequence">識別子（シーケンス）</param>
        /// <param name="messageRequest">送信データ</param>
        /// <returns>受信データ</returns>
        private string[] ExecuteCheckCycletimeData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Check format message end -- Check argument
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                // Check format message end -- Send error
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // The cycle-time status is read before any data is examined, and the result is checked
            // against the same command identifier.
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckCycletimeStatusCheck(idSequence);

            CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

            // The moving-pattern attributes are updated here because the stroke conversion below
            // reads the Position attribute from them.
            UpdateAttributePatternMoving(idSequence, messageRequest[1], null, true);

            long strokeValid = 0;
            bool useActual = false;
            OffBrdTuneDll.OffBrdTuneDll checkCycletimeData = null;
            // The actuator's own parameters are tried only once initialization has completed.
            if (isCompleteInitialization)
            {
                try
                {
                    // useActual becomes true only if this call returns without throwing. Any
                    // exception is swallowed, and the code falls back to the default path below.
                    SetParameterInstanceOffBrdTuneDll(idSequence, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestActuator);
                    useActual = true;
                }
                catch
                {
                    // なにもしない
                }
            }

            if (useActual)
            {
                // On this path the check uses the shared instance that was just loaded with the
                // actuator's parameters.
                checkCycletimeData = offBrdTuneDll;
                try
                {
                    // The usable stroke is passed through the Position attribute's conversion, so
                    // it is in the same units as the position inputs it is compared against.
                    strokeValid = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(GetStrokeValid(offBrdTuneDll.LengthStroke, offBrdTuneDll).ToString());
                }
                catch (Exception exception)
                {
                    // Any failure while working out the stroke is rethrown as a processing
                    // exception carrying the request's command identifier, with no options.
                    throw new FunctionProfile.MessageTriggerProcessingException(exception, (ushort)51856, messageRequest[1], new string[0]);
                }
            }
            else
            {
                // Without actuator parameters, a new English-language instance is used, and the
                // stroke limit becomes the Position attribute's maximum value.
                checkCycletimeData = new OffBrdTuneDll.OffBrdTuneDll(OffBrdTuneDll.TypeLanguage.English);
                strokeValid = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(attributePatternMoving[TypeItemPatternMoving.Position].ValueMaximum);
            }

            // Keys are added only for the fields the chosen sub-command carries. A key added twice
            // would throw, so each branch adds each key once.
            Dictionary<TypeCheckCalculateCycletime, string> inputValues = new Dictionary<TypeCheckCalculateCycletime, string>();
            inputValues.Clear();

            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSet))
            {
                // Check format message end -- Check argument
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                {
                    // Check format message end -- Send error
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // Set carries only the gain number. It is the second option field, at header
                // length + 1, because the first option is the Set keyword itself.
                inputValues.Add(TypeCheckCalculateCycletime.NumberSetGain, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCalculate))
            {
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCycletime))
                {
                    // Check format message end -- Check argument
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option13, true))
                    {
                        // Check format message end -- Send error
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // The Calculate/Cycletime sub-command reads eleven values from header + 2
                    // through header + 12. The fill check against Option13 above covers all of
                    // them.
                    inputValues.Add(TypeCheckCalculateCycletime.StartPosition, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                    inputValues.Add(TypeCheckCalculateCycletime.LoadCarrier, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3]);
                    inputValues.Add(TypeCheckCalculateCycletime.EndPosition, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4]);
                    inputValues.Add(TypeCheckCalculateCycletime.Speed, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5]);
                    inputValues.Add(TypeCheckCalculateCycletime.Acceleration, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 6]);
                    inputValues.Add(TypeCheckCalculateCycletime.Deceleration, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 7]);
                    inputValues.Add(TypeCheckCalculateCycletime.WidthPositioning, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 8]);
                    inputValues.Add(TypeCheckCalculateCycletime.TypeDrive, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 9]);
                    inputValues.Add(TypeCheckCalculateCycletime.CoordinateSystem, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 10]);
                    inputValues.Add(TypeCheckCalculateCycletime.NumberSetGain, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 11]);
                    inputValues.Add(TypeCheckCalculateCycletime.TimeStop, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 12]);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFastest))
                {
                    // Check format message end -- Check argument
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false))
                    {
                        // Check format message end -- Send error
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // In the Fastest branch, the start position is taken at header + 3, because
                    // header + 2 holds the Simple/Detail selector checked next.
                    inputValues.Add(TypeCheckCalculateCycletime.StartPosition, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3]);

                    // Simple reads end position, drive type and load from header + 4 through + 6.
                    // The fill check against Option7 covers these three fields.
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSimple))
                    {
                        // Check format message end -- Check argument
                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option7, true))
                        {
                            // Check format message end -- Send error
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        inputValues.Add(TypeCheckCalculateCycletime.EndPosition, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4]);
                        inputValues.Add(TypeCheckCalculateCycletime.TypeDrive, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5]);
                        inputValues.Add(TypeCheckCalculateCycletime.LoadCarrier, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 6]);
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestDetail))
                    {
                        // Check format message end -- Check argument
                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option14, true))
                        {
                            // Check format message end -- Send error
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        // Detail reads ten values from header + 4 through header + 13, with load
                        // before end position. That order differs from the Cycletime branch, so
                        // the offsets cannot be shared between the two.
                        inputValues.Add(TypeCheckCalculateCycletime.LoadCarrier, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4]);
                        inputValues.Add(TypeCheckCalculateCycletime.EndPosition, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5]);
                        inputValues.Add(TypeCheckCalculateCycletime.Speed, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 6]);
                        inputValues.Add(TypeCheckCalculateCycletime.Acceleration, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 7]);
                        inputValues.Add(TypeCheckCalculateCycletime.Deceleration, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 8]);
                        inputValues.Add(TypeCheckCalculateCycletime.WidthPositioning, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 9]);
                        inputValues.Add(TypeCheckCalculateCycletime.TypeDrive, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 10]);
                        inputValues.Add(TypeCheckCalculateCycletime.CoordinateSystem, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 11]);
                        inputValues.Add(TypeCheckCalculateCycletime.NumberSetGain, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 12]);
                        inputValues.Add(TypeCheckCalculateCycletime.TimeStop, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 13]);
                    }
                    else
                    {
                        // Check format message end -- Send error
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPositionEnd))
                {
                    // Check format message end -- Check argument
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, true))
                    {
                        // Check format message end -- Send error
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // PositionEnd reads three values from header + 2 through + 4, covered by the
                    // fill check against Option5.
                    inputValues.Add(TypeCheckCalculateCycletime.StartPosition, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                    inputValues.Add(TypeCheckCalculateCycletime.EndPosition, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3]);
                    inputValues.Add(TypeCheckCalculateCycletime.CoordinateSystem, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4]);
                }
                else
                {
                    // Check format message end -- Send error
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else
            {
                // Check format message end -- Send error
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // All collected inputs are validated together against the usable stroke and the chosen
            // instance. The result is keyed by the same input types.
            Dictionary<TypeCheckCalculateCycletime, InformationResultCheckCalculateCycletime> resultCheckCalculateCycletimeDatas = CheckCycletimeData(idSequence, messageRequest[1], strokeValid, checkCycletimeData, inputValues);

            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            // The response header is three fixed tokens, with the Cycletime token in the middle,
            // whichever sub-command was checked.
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseChecked);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCycletime);
            messageResponse.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);

            // The response branches must match the input branches above. Indexing the result
            // dictionary with a key that was never supplied throws KeyNotFoundException.
            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSet))
            {
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.NumberSetGain]));
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCycletime) || (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFastest) && CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestDetail)))
            {
                // Cycletime and Fastest/Detail return the same eleven fields in the same order,
                // even though Detail received its inputs in a different order.
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.StartPosition]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.LoadCarrier]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.EndPosition]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.Speed]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.Acceleration]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.Deceleration]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.WidthPositioning]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.TypeDrive]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.CoordinateSystem]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.NumberSetGain]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.TimeStop]));
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPositionEnd))
            {
                // PositionEnd returns exactly the three fields it received.
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.StartPosition]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.EndPosition]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.CoordinateSystem]));
            }
            else
            {
                // Only Fastest/Simple reaches this branch. Its four fields are returned as start,
                // end, drive type, load, which is not the order they were read in.
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.StartPosition]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.EndPosition]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.TypeDrive]));
                messageResponse.Add(GetResultCheckCalculateCycletimeData(resultCheckCalculateCycletimeDatas[TypeCheckCalculateCycletime.LoadCarrier]));
            }

            // The sequence is released only after CheckCycletimeData has run, because that call
            // still uses idSequence.
            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }
    }
}
