using System;
using System.Collections.Generic;
using System.Linq;
using OffBrdTuneDll;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {
    #region 操作

        private string[] ExecuteOperatedActuatorMove(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);

                if (informationSequence != null)
                {
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.MovingPositionStart
                    || informationSequence.StatusProcessingSource == StatusProcessingSource.MovingPositionEnd)
                    {
                        bool isMonitoring = false;

                        // The first arrival at an end position starts buffering once; later
                        // arrivals poll the buffer state instead, so the flag must be set before
                        // the request that expects a Processing response.
                        if (informationSequence.IsRequestedStartBuffering == false)
                        {
                            string idSequenceBuffering = System.Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
                            InformationSequenceTuning informationSequenceBuffering = new InformationSequenceTuning(idSequenceBuffering, IdTarget, IdFunctionFunctionLayer.Tuning.ToString(), new List<InformationMessageTriggerProcessing>());
                            informationSequenceBuffering.TargetProcessing = Properties.Resource_fll.MessageRequestOffboardtuning;

                            // Maps the buffering sequence back to the operating sequence, so the
                            // buffering callbacks can look up the operation that started them.
                            idSequenceOperate.Add(idSequenceBuffering, idSequence);

                            //2.モータモニタに、モータ指令のバッファ開始を指示します：FunctionMotorMonitorにMSG-013(Req.モータモニタ)を送信する。
                            InformationMessageCommunication informationMessageCommunication = new InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), new List<InformationMessageTriggerProcessing>());
                            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestData, null, ExecuteGettingBufferingData);
                            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestData, null, ExecuteGotBufferingData);
                            informationSequenceBuffering.AddInformationMessageCommunication(informationMessageCommunication);
                            AddInformationSequence(idSequenceBuffering, informationSequenceBuffering);
                            MessageExchangeEventArgs messageExchange = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequenceBuffering, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestMachine, LowercaseFirstLetter(Properties.Resource_fll.MessageRequestNormal), LowercaseFirstLetter(SpeedMonitoringDataGet.High.ToString()), 1.ToString() });

                            informationSequence.IsRequestedStartBuffering = true;
                            ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseProcessing);
                        }
                        else
                        {
                            if (StatusProcessingSource.MovingPositionStart == informationSequence.StatusProcessingSource)
                            {
                                // A round trip is counted each time the actuator arrives back at
                                // the start position.
                                informationSequence.CountRoundTrip++;
                            }

                            //3.モータモニタに、モニタリング停止指令とバッファ状態取得を指示する：FunctionMotorMonitorにMSG-016(Req.モータモニタ)を送信する
                            //4.2から3を繰り返す
                            isMonitoring = IsCompleteMonitorBuffering(idSequence);
                        }

                        //5.完了条件が、以下のいずれかか（仕向け別パラメータ「モータ指令数」または試運転パラメータ「RT数」で置換）
                        if (isMonitoring == false)
                        {
                            // A fixed finish applies only to inertia identification and to test:
                            // test ends after reaching the end position, inertia identification
                            // after three round trips.
                            if (((informationSequence.TypeOperateOffboardtuning == TypeOperateOffboardtuning.Identification) && (informationSequence.TypeSysIdentify == TypeSysIdentify.Inertia))
                            ||  (informationSequence.TypeOperateOffboardtuning == TypeOperateOffboardtuning.Test))
                            {
                                if (((informationSequence.TypeOperateOffboardtuning == TypeOperateOffboardtuning.Test) && (informationSequence.StatusProcessingSource == StatusProcessingSource.MovingPositionEnd))
                                 || (informationSequence.CountRoundTrip >= 3))
                                {
                                    CalculateCountRecordMonitoringRequired(idSequence, informationSequence);
                                    isMonitoring = true;
                                }
                            }
                        }

                        if (isMonitoring)
                        {
                            // When the stop position equals the start position, no further move is
                            // requested and completion is sent straight away.
                            if ((informationSequence.StatusProcessingSource == StatusProcessingSource.MovingPositionStart)
                            && (informationSequence.PositionStart == informationSequence.PositionStop))
                            {
                                informationSequence.IsCompleteMovePositionStop = true;
                                SendMessageCompleteOperateOffboardtuning(idSequence, informationSequence);
                            }
                            else
                            {
                                //6.アクチュエータを暴走限界検出位置（停止指令の位置）に移動させる：FunctionFenrorexMotionにMSG-010（アクチュエータを移動）を送信する
                                RequestMovingPosition(idSequence, informationSequence.PositionStop, StatusProcessingSource.MovingPositionStop);
                            }
                        }
                        //7.開始位置に移動中の場合は、終了位置まで移動する：FunctionFenrorexMotionにMSG-010（アクチュエータを移動）を送信する
                        else if (informationSequence.StatusProcessingSource == StatusProcessingSource.MovingPositionStart)
                        {
                            RequestMovingPosition(idSequence, informationSequence.PositionEnd, StatusProcessingSource.MovingPositionEnd);
                        }
                        //8.終了位置に移動中の場合は、開始位置まで移動する：FunctionFenrorexMotionにMSG-010（アクチュエータを移動）を送信する
                        else
                        {
                            RequestMovingPosition(idSequence, informationSequence.PositionStart, StatusProcessingSource.MovingPositionStart);
                        }
                    }
                    else if (StatusProcessingSource.MovingPositionStop == informationSequence.StatusProcessingSource)
                    {
                        informationSequence.IsCompleteMovePositionStop = true;
                        SendMessageCompleteOperateOffboardtuning(idSequence, informationSequence);
                    }
                }
            }
            catch (MessageTriggerProcessingException exception)
            {
                ExchangeMessage(this, CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequence, exception));
            }

            return new string[0];
        }

        private string[] ExecuteOperatedActuatorStop(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);
                Dictionary<string, InformationSequenceTuning> informationSequenceOperated = GetInformationSequence<InformationSequenceTuning>();
                bool isExist = false;

                foreach (string idSequenceOperated in informationSequenceOperated.Keys)
                {
                    if ((informationSequenceOperated[idSequenceOperated].TypeOperateOffboardtuning == TypeOperateOffboardtuning.Identification)
                     || (informationSequenceOperated[idSequenceOperated].TypeOperateOffboardtuning == TypeOperateOffboardtuning.Test))
                    {
                        if (informationSequenceOperated[idSequenceOperated].IsRequestedStartBuffering)
                        {
                            // Only one abort is sent, even when several identification or test
                            // sequences are buffering; without any buffering, results are reported
                            // directly.
                            AbortBufferingMonitor(idSequence, informationSequence);
                            isExist = true;

                            break;
                        }
                    }
                }

                if (isExist == false)
                {
                    SendMessageAbortOperateOffboardtuning(idSequence);
                }
            }
            catch (MessageTriggerProcessingException exception)
            {
                ExchangeMessage(this, CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequence, exception));
            }

            return new string[0];
        }

        private string[] ExecutetAbortedBufferingData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                SendMessageAbortOperateOffboardtuning(idSequence);
            }
            catch (MessageTriggerProcessingException exception)
            {
                ExchangeMessage(this, CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequence, exception));
            }

            return new string[0];
        }

        private void SendMessageAbortOperateOffboardtuning(string idSequence)
        {
            InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);

            if (informationSequence == null)
            {
                throw new MessageTriggerProcessingException(0xCD00, Properties.Resource_fll.MessageRequestOffboardtuning, new string[] { idSequence });
            }

            // A stop sequence answers its requester and is removed before the pending
            // identification and test sequences are reported.
            if (informationSequence.TypeOperateOffboardtuning == TypeOperateOffboardtuning.Stop)
            {
                ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Properties.Resource_fll.MessageRequestOperated, Properties.Resource_fll.MessageRequestOffboardtuning, Properties.Resource_fll.MessageRequestStop }));
                RemoveInformationSequence(idSequence);
            }

            Dictionary<string, InformationSequenceTuning> informationSequenceList = GetInformationSequence<InformationSequenceTuning>();

            foreach (string idSeq in informationSequenceList.Keys)
            {
                if ((informationSequenceList[idSeq].TypeOperateOffboardtuning == TypeOperateOffboardtuning.Identification)
                 || (informationSequenceList[idSeq].TypeOperateOffboardtuning == TypeOperateOffboardtuning.Test))
                {
                    try
                    {
                        List<string> listMessageRequest = new List<string>();
                        listMessageRequest.Clear();
                        listMessageRequest.Add(Properties.Resource_fll.MessageRequestOperated);
                        listMessageRequest.Add(Properties.Resource_fll.MessageRequestOffboardtuning);

                        if (TypeOperateOffboardtuning.Identification == informationSequenceList[idSeq].TypeOperateOffboardtuning)
                        {
                            listMessageRequest.Add(Properties.Resource_fll.MessageRequestIdentification);

                            // With no records collected, identification reports a result of all
                            // zeros.
                            if (informationSequenceList[idSeq].CountRecordMonitoring > 0)
                            {
                                listMessageRequest.Add(GetResultSystemIdentify(idSeq, informationSequenceList[idSeq]));
                            }
                            else
                            {
                                listMessageRequest.Add(CreateResultSystemIdentify(Properties.Resource_fll.StringComma, 0, 0, 0, 0, 0));
                            }
                        }
                        else
                        {
                            listMessageRequest.Add(Properties.Resource_fll.MessageRequestTest);

                            bool isAbortion = false;
                            
                            // The test result is flagged as aborted only when the stop request
                            // came from a stop sequence; here informationSequence must not be
                            // null, as it was checked above.
                            if (TypeOperateOffboardtuning.Stop == informationSequence.TypeOperateOffboardtuning)
                            {
                                isAbortion = true;
                            }

                            listMessageRequest.Add(isAbortion.ToString().ToLower());
                        }

                        // The sequence is removed before its result is sent, but its entry is
                        // still read from the dictionary obtained earlier.
                        RemoveInformationSequence(idSeq);
                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceList[idSeq].InformationMessageCommunicationStart.IdTarget, informationSequenceList[idSeq].InformationMessageCommunicationStart.IdFunction, idSeq, listMessageRequest.ToArray()));
                    }
                    catch
                    {
                        ExchangeMessage(this, CreateErrorMessage(informationSequenceList[idSeq].InformationMessageCommunicationStart.IdTarget, informationSequenceList[idSeq].InformationMessageCommunicationStart.IdFunction, idSeq, new MessageTriggerProcessingException(0xCA84, Properties.Resource_fll.MessageRequestOffboardtuning, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) })));
                    }
                }
            }
        }

        private bool IsCompleteMonitorBuffering(string idSequence)
        {
            string idSequenceStatus = System.Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
            InformationSequenceTuning informationSequenceStatus = new InformationSequenceTuning(idSequenceStatus, IdTarget, IdFunctionFunctionLayer.Tuning.ToString(), new List<InformationMessageTriggerProcessing>());
            informationSequenceStatus.TargetProcessing = Properties.Resource_fll.MessageRequestOffboardtuning;
            AddInformationSequence(idSequenceStatus, informationSequenceStatus);
            //MSG-017 バッファ状態の要求
            MessageExchangeEventArgs messageExchange = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequenceStatus, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestStatus });
            ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseGot);
            RemoveInformationSequence(idSequenceStatus);

            // The first payload field follows the common header, whose length is the number of
            // IndexMessageCommon names; only a status of Idle counts as complete, so any other
            // value keeps the round trips going.
            string strStatusBuffering = CapitalizeFirstLetter(messageExchange.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
            bool isCompleteMonitorBuffering = false;

            if (StatusBuffering.Idle.ToString() == strStatusBuffering)
            {
                isCompleteMonitorBuffering = true;
            }

            return isCompleteMonitorBuffering;
        }

        private long GetPeriodSampling()
        {
            // The sampling period is read from the eighth payload field of the buffering-attribute
            // response, counted after the common header, and is parsed as a long, so a non-numeric
            // field throws FormatException rather than MessageTriggerProcessingException.
            return long.Parse(SendGetBufferingAttributeBase()[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 7]);
        }

        private string[] SendGetBufferingAttributeBase()
        {
            string idSequenceStatus = System.Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
            InformationSequenceTuning informationSequenceStatus = new InformationSequenceTuning(idSequenceStatus, IdTarget, IdFunctionFunctionLayer.Tuning.ToString(), new List<InformationMessageTriggerProcessing>());
            informationSequenceStatus.TargetProcessing = Properties.Resource_fll.MessageRequestOffboardtuning;
            AddInformationSequence(idSequenceStatus, informationSequenceStatus);

            //MSG-021 バッファの属性値（基本）の取得
            MessageExchangeEventArgs messageExchange = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequenceStatus, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestBuffering, Properties.Resource_fll.MessageRequestAttribute, Properties.Resource_fll.MessageRequestBase });
            ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseGot);
            RemoveInformationSequence(idSequenceStatus);

            return messageExchange.MessageResponse;
        }

        private void CalculateCountRecordMonitoringRequired(string idSequence, InformationSequenceTuning informationSequence)
        {
            long periodSampling = GetPeriodSampling();

            // A zero period would make the division below meaningless, so it is reported as an
            // error carrying the low byte of the target id in hex.
            if (periodSampling == 0)
            {
                throw new MessageTriggerProcessingException(0xCA84, Properties.Resource_fll.MessageRequestOffboardtuning, new string[] { (IdTarget.Value & 0xFF).ToString(Properties.Resource_fll.HexadecimalFormatString001) });
            }

            //モータモニタの記録数を計算する： モータモニタの記録数 ＝ モニタリング時間（move_position開始から終了までの時間） ÷ モータモニタの記録周期。
            //小数点は切り上げ（記録数カウント時は、小数点以下まで計算）
            informationSequence.CountRecordMonitoringRequired = (uint)Math.Ceiling(((DateTime.Now - (DateTime)informationSequence.TimeStart).TotalMilliseconds) / periodSampling);
        }

        private string[] ExecuteGettingBufferingData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequenceOperate[idSequence]);

                if (informationSequence != null)
                {
                    List<string> listMessageRequest = new List<string>();
                    listMessageRequest.Clear();
                    listMessageRequest.Add(Properties.Resource_fll.MessageRequestOperating);
                    listMessageRequest.Add(Properties.Resource_fll.MessageRequestOffboardtuning);
                    listMessageRequest.Add(informationSequence.TypeOperateOffboardtuning.ToString().ToLower());

                    // Skips the common header plus one more field, so index 0 of this array is the
                    // field after the one used below to count records.
                    string[] messageRequestResponse = messageRequest.Skip(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1).ToArray();

                    if (informationSequence.TypeOperateOffboardtuning == TypeOperateOffboardtuning.Test)
                    {
                        // The start record is found only once: the first record, in this or a
                        // later chunk, whose speed is not zero.
                        if(informationSequence.NumberRecordStartActuatorTest == string.Empty)
                        {
                            string[] recordsMonitorVelocityNow = messageRequestResponse[2].Split(Properties.Resource_fll.StringComma[0]);
                            for (int i = 0; i < recordsMonitorVelocityNow.Length; i++)
                            {
                                if (attributePatternMoving[TypeItemPatternMoving.Speed].ConvertNumericValue(recordsMonitorVelocityNow[i].Split(Properties.Resource_fll.StringSemicolon[0])[0]) != 0)
                                {
                                    informationSequence.NumberRecordStartActuatorTest = (informationSequence.CountRecordMonitoring + i).ToString();
                                    break;
                                }
                            }
                        }

                        if(informationSequence.NumberRecordEndActuatorTest == string.Empty)
                        {
                            // The end window is the parameter named by SymbolInp times ten, on
                            // each side of PositionEnd; with a value of 5 and PositionEnd 1000,
                            // any position from 950 to 1050 marks the end record.
                            uint thresholdPositionUpper = (GetParameterDesignation(idSequence, messageRequest[1], new string[] { Properties.Resource_fll.SymbolInp }, true))[Properties.Resource_fll.SymbolInp] * 10;
                            long smallestThresholdPosition = informationSequence.PositionEnd - thresholdPositionUpper;
                            long largestThresholdPostion = informationSequence.PositionEnd + thresholdPositionUpper;
                            string[] recordsMonitorPositionNow = messageRequestResponse[1].Split(Properties.Resource_fll.StringComma[0]);

                            for (int i = 0; i < recordsMonitorPositionNow.Length; i++)
                            {
                                long positionNow = attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(recordsMonitorPositionNow[i].Split(Properties.Resource_fll.StringSemicolon[0])[0]);

                                if ((smallestThresholdPosition <= positionNow) && (positionNow <= largestThresholdPostion))
                                {
                                    informationSequence.NumberRecordEndActuatorTest = (informationSequence.CountRecordMonitoring + i).ToString();
                                    break;
                                }
                            }
                        }

                        // Every index of the enum gets an entry, and an empty string fills in when
                        // the response is shorter, so the forwarded message always has the same
                        // number of fields.
                        foreach (IndexBufferingMonitorTypeMonitoringDataTest index in Enum.GetValues(typeof(IndexBufferingMonitorTypeMonitoringDataTest)))
                        {
                            if ((int)index < messageRequestResponse.Length)
                            {
                                listMessageRequest.Add(messageRequestResponse[(int)index]);
                            }
                            else
                            {
                                listMessageRequest.Add(String.Empty);
                            }
                        }
                    }
                    else
                    {
                        string[] recordsMonitorVelocityNow = messageRequestResponse[0].Split(Properties.Resource_fll.StringComma[0]);
                        string[] recordsMonitorCurrentFeedbackRate = messageRequestResponse[1].Split(Properties.Resource_fll.StringComma[0]);

                        for (int i = 0; i < recordsMonitorVelocityNow.Length; i++)
                        {
                            // Speed values are scaled by ten before storing; the current feedback
                            // rate takes the part after the semicolon, so each current record must
                            // contain one, and the current field must have at least as many
                            // records as the speed field.
                            informationSequence.RecordsMonitorVelocityNow.Add(attributePatternMoving[TypeItemPatternMoving.Speed].ConvertNumericValue(recordsMonitorVelocityNow[i].Split(Properties.Resource_fll.StringSemicolon[0])[0]) * 10);
                            informationSequence.RecordsMonitorCurrentFeedbackRate.Add(long.Parse(recordsMonitorCurrentFeedbackRate[i].Split(Properties.Resource_fll.StringSemicolon[0])[1]));
                        }

                        foreach (IndexBufferingMonitorTypeMonitoringDataIdentification index in Enum.GetValues(typeof(IndexBufferingMonitorTypeMonitoringDataIdentification)))
                        {
                            if ((int)index < messageRequestResponse.Length)
                            {
                                listMessageRequest.Add(messageRequestResponse[(int)index]);
                            }
                            else
                            {
                                listMessageRequest.Add(String.Empty);
                            }
                        }
                    }

                    if (informationSequence.TypeOperateOffboardtuning == TypeOperateOffboardtuning.Test)
                    {
                        listMessageRequest.Add(informationSequence.NumberRecordStartActuatorTest);
                        listMessageRequest.Add(informationSequence.NumberRecordEndActuatorTest);
                    }

                    // The record count grows by the number of comma-separated records in the first
                    // field after the header; the start and end record numbers above are computed
                    // before this addition, so they are absolute across all chunks received so
                    // far.
                    informationSequence.CountRecordMonitoring += (uint)messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1].Split(Properties.Resource_fll.StringComma[0]).Length;
                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequenceOperate[idSequence], listMessageRequest.ToArray()));

                    if (((informationSequence.TypeOperateOffboardtuning == TypeOperateOffboardtuning.Identification) && (informationSequence.TypeSysIdentify == TypeSysIdentify.Inertia))
                     || (informationSequence.TypeOperateOffboardtuning == TypeOperateOffboardtuning.Test))
                    {
                        bool isConfirmCountRecordMonitoring = true;

                        // With no required count yet, one is calculated from elapsed time only
                        // when the controller reports a warning-level alarm; otherwise the count
                        // check is skipped for this chunk.
                        if (informationSequence.CountRecordMonitoringRequired == null)
                        {
                            //9.RCの状態を以下１行で取得し、結果が、警告レベル以下の場合は、モニタリングデータ記録数停止フラグをONにします：FunctionMcControlにMSG-005（RCの状態）を送信する
                            if (IsOccurrentAlarmRcControllerWarningLevel(idSequenceOperate[idSequence]))
                            {
                                CalculateCountRecordMonitoringRequired(idSequenceOperate[idSequence], informationSequence);
                            }
                            else
                            {
                                isConfirmCountRecordMonitoring = false;
                            }
                        }

                        if (isConfirmCountRecordMonitoring)
                        {
                            CheckCountRecordMonitoring(idSequenceOperate[idSequence], informationSequence);
                        }
                    }
                }
            }
            catch (MessageTriggerProcessingException exception)
            {
                ExchangeMessage(this, CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequenceOperate[idSequence], exception));
            }

            return new string[0];
        }

        private bool IsOccurrentAlarmRcControllerWarningLevel(string idSequence)
        {
            MessageExchangeEventArgs messageExchange = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.AlarmInformationControl.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestAlarm, Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestMachine, Properties.Resource_fll.MessageRequestNow });
            ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseGot);
            int intAlarmLevel = int.Parse(messageExchange.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], System.Globalization.NumberStyles.HexNumber);

            // A level of 0 or of 128 and above returns false; only levels 1 through 127 count as
            // an alarm at warning level. The value is parsed as hexadecimal, so "7F" is 127 and
            // "80" is 128.
            if (((intAlarmLevel == 0)) || (intAlarmLevel >= 128))
            {
                return false;
            }

            return true;
        }

        private string[] ExecuteGotBufferingData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The buffering sequence is removed first, so it is gone even if the lookup below
            // throws.
            RemoveInformationSequence(idSequence);

            try
            {
                InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequenceOperate[idSequence]);

                if (informationSequence == null)
                {
                    throw new MessageTriggerProcessingException(0xCD00, messageRequest[1], new string[] { idSequence });
                }

                bool isComplete = true;

                // Completion is sent when a warning-level alarm is active or the stop-position
                // move has finished; otherwise the move completion will send it.
                if (IsOccurrentAlarmRcControllerWarningLevel(idSequenceOperate[idSequence]) == false
                    && informationSequence.IsCompleteMovePositionStop == false
                ) {
                    isComplete = false;
                }

                if (isComplete) {
                    SendMessageCompleteOperateOffboardtuning(idSequenceOperate[idSequence], informationSequence);
                }
            }
            catch (MessageTriggerProcessingException exception)
            {
                ExchangeMessage(this, CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequenceOperate[idSequence], exception));
            }

            return new string[0];
        }
    #endregion

    #region 操作(実機パラメータセット 及び モータ設定パラメータセット)

        private string[] ExecuteSetedParameterData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);

            if (informationSequence != null)
            {
                try
                {
                    if (StatusProcessingSource.SettingParameterTest == informationSequence.StatusProcessingSource
                     || StatusProcessingSource.SettingParameterOffboardtuning == informationSequence.StatusProcessingSource)
                    {
                        // システムリセット
                        InformationMessageCommunication informationMessageSystemResetMachine = new InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), new List<InformationMessageTriggerProcessing>());
                        AddTriggerProcessingInformationMessageCommunication(informationMessageSystemResetMachine, Properties.Resource_fll.MessageResponseReseted, Properties.Resource_fll.MessageResponseSoftwareReset, Properties.Resource_fll.MessageResponseMachine, null, ExecuteResetedSoftwareresetMachine);
                        informationSequence.AddInformationMessageCommunication(informationMessageSystemResetMachine);

                        // Three boolean flags are sent as lowercase text after the reset target;
                        // the reply is handled by ExecuteResetedSoftwareresetMachine.
                        MessageExchangeEventArgs messageExchange = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestReset, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestMachine, false.ToString().ToLower(), false.ToString().ToLower(), true.ToString().ToLower() });
                        ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseProcessing);
                    }
                    else if (StatusProcessingSource.SettingParameterSMotion == informationSequence.StatusProcessingSource)
                    {
                        Dictionary<uint, Dictionary<string, uint>> informationSystemParameterAll = GetSystemParameterAll(idSequence);

                        foreach (uint indexParameter in informationSystemParameterAll.Keys)
                        {
                            foreach (string item in informationSystemParameterAll[indexParameter].Keys)
                            {
                                UpdateInformationParameterField(item, informationSystemParameterAll[indexParameter][item]);
                            }
                        }

                        RemoveInformationSequence(idSequence);
                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Properties.Resource_fll.MessageRequestSeted, informationSequence.TargetProcessing, Properties.Resource_fll.MessageRequestData }));
                    }
                    else
                    {
                        Dictionary<uint, Dictionary<string, uint>> informationSystemParameterAll = GetSystemParameterAll(idSequence);

                        foreach (uint indexParameter in informationSystemParameterAll.Keys)
                        {
                            foreach (string item in informationSystemParameterAll[indexParameter].Keys)
                            {
                                UpdateInformationParameterField(item, informationSystemParameterAll[indexParameter][item]);
                            }
                        }

                        UpdateParameterOffBrdTuneDll(offBrdTuneDll, informationSequence);
                        // The load list is rebuilt from the four Cld parameters after the
                        // parameters are read back, so it follows the values just set.
                        listLoadCarrier.Clear();
                        listLoadCarrier.Add(informationParameter[Properties.Resource_fll.SymbolCld0].Value);
                        listLoadCarrier.Add(informationParameter[Properties.Resource_fll.SymbolCld1].Value);
                        listLoadCarrier.Add(informationParameter[Properties.Resource_fll.SymbolCld2].Value);
                        listLoadCarrier.Add(informationParameter[Properties.Resource_fll.SymbolCld3].Value);

                        RemoveInformationSequence(idSequence);
                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Properties.Resource_fll.MessageRequestSeted, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestData }));
                    }
                }
                catch (MessageTriggerProcessingException exception)
                {
                    ExchangeMessage(this, CreateErrorMessage(null, Properties.Resource_fll.IdFunctionGui, idSequence, exception));
                }
            }

            return new string[0];
        }

        private string[] ExecuteResetedSoftwareresetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceTuning informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);

            if (informationSequence != null)
            {
                // After the reset, the monitor is put into Tune mode first if it is not already in
                // it; otherwise the status step runs directly.
                if (GetFunctionStatusMode(idSequence) == ModeBufferingMonitor.Tune)
                {
                    ExecuteSetedFunctionStatus(idTargetSource, idFunctionSource, idSequence, messageRequest);
                }
                else
                {
                    ExecuteSetFunctionStatusMode(idSequence, informationSequence, ModeBufferingMonitor.Tune);
                }
            }

            return new string[0];
        }

        private ModeBufferingMonitor GetFunctionStatusMode(string idSequence)
        {
            MessageExchangeEventArgs messageExchange = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus, Properties.Resource_fll.MessageRequestMode });
            ExchangeMessageHasResponseCheck(this, messageExchange, Properties.Resource_fll.MessageResponseGot);
            uint indexFirstMessageResponse = (uint)Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0);

            // The mode name is parsed ignoring case; an unknown name throws ArgumentException.
            return (ModeBufferingMonitor)Enum.Parse(typeof(ModeBufferingMonitor), messageExchange.MessageResponse[indexFirstMessageResponse], true);
        }
    #endregion
    }
}
