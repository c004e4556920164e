using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        private void SendMoveAxisCommandPosition(Dictionary<string, uint?[]> transferRegisterBuffer, InformationSequenceSingleActuatorControl informationSequence, string[] messageRequest)
        {
            try
            {
                // Reads the target position command registers into the buffer from the mirror
                // monitor category chosen by GetIdCategoryMirrorMonitor.
                VirtualSlaveMachine.TransferReadRegisters(GenerateInformationRouteCommunication(informationSequence), (uint)TransferRegister.PositionCommandTarget, transferRegisterBuffer, (uint)GetIdCategoryMirrorMonitor(), true);
            }
            catch (Exception exception)
            {
                // Any transfer failure is rethrown as an anomaly that carries the slave address in
                // hex.
                throw new MessageTriggerProcessingException(exception, (ushort)TypeExceptionCodeFll.AnomalyIssue, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
            }
        }

        protected void GetDataDriverStatusWithUpdate(string idSequence, byte addressSlaveGateway)
        {
            InformationSequenceSingleActuatorControl informationSequence = GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);

            if (informationSequence != null)
            {
                //DriverStatusを取得し，更新を監視する．
                InformationMessageCommunication informationMessageCommunication = new InformationMessageCommunication((ushort?)addressSlaveGateway, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), new List<InformationMessageTriggerProcessing>());
                // The Got DriverStatus Data handler is registered before the Get is sent, so the
                // first response is not missed.
                AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Resource_fll.MessageRequestGot, Resource_fll.MessageRequestDriverStatus, Resource_fll.MessageRequestData, null, ExecuteGotDriverStatusData);
                informationSequence.AddInformationMessageCommunication(informationMessageCommunication);

                //まずは取得する．
                MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs((ushort?)addressSlaveGateway, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), idSequence, new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestDriverStatus, Resource_fll.MessageRequestData, true.ToString().ToLower(), VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Resource_fll.MessageResponseProcessing);
            }
        }

        private void SetRateSpeedOverride(string stringRateSpeedOverride)
        {
            try
            {
                int numericRateSpeedOverride = int.Parse(stringRateSpeedOverride);

                // Clamped to 0..100, e.g. "150" becomes 100 and "-5" becomes 0; a non-numeric
                // string throws and is reported as an input type error.
                if (100 < numericRateSpeedOverride)
                {
                    numericRateSpeedOverride = 100;
                }

                if (numericRateSpeedOverride < 0)
                {
                    numericRateSpeedOverride = 0;
                }

                rateSpeedOverride = (byte)numericRateSpeedOverride;
                UpdateParametersNormal(Resource_fll.MessageRequestActuator, rateSpeedOverride.ToString());
            }
            catch (Exception exception)
            {
                throw new MessageTriggerProcessingException(exception, (ushort)TypeExceptionCodeFll.InputDataTypeError, Resource_fll.MessageRequestActuator, new string[] { stringRateSpeedOverride, TypeFormatImpropriety.FailureConvertNumeric.ToString() });
            }
        }

        private void SetIsUpdateCycletimePeriodic(bool isUpdateCycletimePeriodic)
        {
            if (isUpdateCycletimePeriodic)
            {
                // Turning periodic update on synchronizes period 3 at the actuator status period;
                // 0 turns that synchronization off.
                VirtualSlaveMachine.SetPeriodSynchronization(this, 3u, periodSynchronizationStatusActuator);
            }
            else
            {
                VirtualSlaveMachine.SetPeriodSynchronization(this, 3u, 0);
            }

            this.isUpdateCycletimePeriodic = isUpdateCycletimePeriodic;
        }

        private bool CheckExecutingDuplicationOperationAxis(string idSequence, TypeOperationActuator typeDataOperationActuator)
        {
            bool isExecuting = false;

            Dictionary<string, InformationSequenceSingleActuatorControl> informationSequences = GetInformationSequence<InformationSequenceSingleActuatorControl>();

            foreach (string key in informationSequences.Keys)
            {
                // The calling sequence is skipped so it never counts as its own duplicate.
                if (idSequence != key && informationSequences[key].TypeDataOperationActuator == typeDataOperationActuator)
                {
                    isExecuting = true;
                    break;
                }
            }

            return isExecuting;
        }

        private void CheckCommonOperationAxisBeforeExecution(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest, InformationSequenceSingleActuatorControl informationSequence)
        {
            //Operateの種別を解析
            try
            {
                TypeOperationActuator typeDataOperationActuator = TypeOperationActuator.Idle;

                if (messageRequest[(int)IndexMessageCommon.TypeData] == Resource_fll.MessageRequestHome)
                {
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestStandard))
                    {
                        typeDataOperationActuator = TypeOperationActuator.HomeStandard;
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestPress))
                    {
                        typeDataOperationActuator = TypeOperationActuator.HomePress;
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }
                else if (messageRequest[(int)IndexMessageCommon.TypeData] == Resource_fll.MessageRequestProgram)
                {
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestEasy))
                    {
                        typeDataOperationActuator = TypeOperationActuator.ProgramEasy;
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestPress))
                    {
                        typeDataOperationActuator = TypeOperationActuator.ProgramPress;
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }
                else
                {
                    // Any Data1 other than home or program must match a TypeOperationActuator
                    // name, case-insensitively; an unknown name throws and is reported as a format
                    // error.
                    typeDataOperationActuator = (TypeOperationActuator)Enum.Parse(typeof(TypeOperationActuator), messageRequest[(int)IndexMessageCommon.TypeData], true);
                }

                informationSequence.TypeDataOperationActuator = typeDataOperationActuator;
            }
            catch (Exception exception)
            {
                // On a parse error the sequence keeps its previous operation type, and the
                // duplicate check below still runs against it.
                IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            //二重指令確認
            if (CheckExecutingDuplicationOperationAxis(idSequence, informationSequence.TypeDataOperationActuator) && informationSequence.TypeDataOperationActuator != TypeOperationActuator.Rotate)
            {
                throw new MessageTriggerProcessingException((ushort)TypeExceptionCodeFll.StatusConfliction, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { GetTypeProcessing(Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestOperate, LowercaseFirstLetter(informationSequence.TypeDataOperationActuator.ToString())), GetTypeProcessing(messageRequest[(int)IndexMessageCommon.IdTargetProcess], messageRequest[(int)IndexMessageCommon.OperationCommand], messageRequest[(int)IndexMessageCommon.TypeData]) });
            }
        }

        private bool WaitCompletionContinuousUpdateRegister(InformationSequenceSingleActuatorControl informationSequence)
        {
            bool isComplete = false;

            // These sources finish through DSS1 updates, while press homing and press programs
            // finish through the PPST mirror monitor register.
            if (informationSequence.StatusProcessingSource == StatusProcessingSource.OperateHome ||
            informationSequence.StatusProcessingSource == StatusProcessingSource.RefreshCommandPositionJog ||
            informationSequence.StatusProcessingSource == StatusProcessingSource.RefreshCommandPositionInching ||
            informationSequence.StatusProcessingSource == StatusProcessingSource.OperateRotate ||
            informationSequence.StatusProcessingSource == StatusProcessingSource.OperateStopRotate ||
            informationSequence.StatusProcessingSource == StatusProcessingSource.RefreshCommandPositionMove
            )
            {
                //更新確認
                isComplete = WaitCompleteContinuousUpdateDss1Register(informationSequence);
            }
            else if (informationSequence.StatusProcessingSource == StatusProcessingSource.OperateHomePress ||
                informationSequence.StatusProcessingSource == StatusProcessingSource.OperatePressProgram
                )
            {
                //更新確認
                isComplete = WaitCompleteContinuousUpdateMirrorMonitorRegister(informationSequence, (string)Resource_fll.SymbolPpst);
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }

            return isComplete;
        }

        private bool CheckCompletionOperateStatus(string idSequence, InformationSequenceSingleActuatorControl informationSequence)
        {
            bool isComplete = false;

            //Register格納先の判定
            IdCategoryModbus idModbusCategory = GetIdCategoryMirrorMonitor();

            //ドライバステータス要求
            List<string> listAddressSlaveConnected = GetListAddressSlaveConnected(idSequence);
            string[] dataDriverStatus = null;

            // Driver status data is read once here and shared by every bit check below; when no
            // gateway address is set it stays null and each check reads through the connected
            // slave list instead.
            if (addressSlaveGatewayDriverStatus != null && addressSlaveGatewayDriverStatus != null)
            {
                dataDriverStatus = GetDataDriverStatus(informationSequence, idSequence, (byte)addressSlaveGatewayDriverStatus, listAddressSlaveConnected);
            }

            if (informationSequence.StatusProcessingSource == StatusProcessingSource.RefreshCommandPositionJog ||
                informationSequence.StatusProcessingSource == StatusProcessingSource.RefreshCommandPositionInching ||
                informationSequence.StatusProcessingSource == StatusProcessingSource.RefreshCommandPositionMove
                )
            {
                isComplete = PositioningCompleteConfirmation(informationSequence, idSequence, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected);
            }
            else if (informationSequence.StatusProcessingSource == StatusProcessingSource.OperateHome)
            {
                isComplete = (bool)GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolDss1, Resource_fll.BitSymbolHend, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected).Value;
            }
            else if (informationSequence.StatusProcessingSource == StatusProcessingSource.OperateHomePress)
            {
                // Press homing is complete when PORG is set and the press program is no longer
                // running (PRUN clear).
                isComplete = (bool)GetValueBit(idModbusCategory, Resource_fll.SymbolPpst, Resource_fll.BitSymbolPorg, 0, Resource_fll.MessageRequestActuator).Value && !((bool)GetValueBit(idModbusCategory, Resource_fll.SymbolPpst, Resource_fll.BitSymbolPrun, 0, Resource_fll.MessageRequestActuator).Value);
            }
            else if (informationSequence.StatusProcessingSource == StatusProcessingSource.OperatePressProgram)
            {
                // A press program is complete as soon as PRUN drops.
                isComplete = !((bool)GetValueBit(idModbusCategory, Resource_fll.SymbolPpst, Resource_fll.BitSymbolPrun, 0, Resource_fll.MessageRequestActuator).Value);
            }
            else if (informationSequence.StatusProcessingSource == StatusProcessingSource.OperateRotate)
            {
                // Rotation is treated as ended when the servo bit and ASOF are both clear.
                isComplete = !((bool)GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolDss1, Resource_fll.BitSymbolSv, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected).Value) && !((bool)GetValueBit(IdCategoryModbus.MirrorMonitor, (string)Resource_fll.SymbolStat, (string)Resource_fll.BitSymbolAsof, 0, Resource_fll.MessageRequestActuator).Value);
            }
            else if (informationSequence.StatusProcessingSource == StatusProcessingSource.OperateStopRotate)
            {
                // Stop rotate is complete either when the servo is off and ASOF is clear, or when
                // DSS2 PE0 is clear; && binds tighter than ||, so the PE0 term alone is enough.
                isComplete = !((bool)GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolDss1, Resource_fll.BitSymbolSv, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected).Value) && !((bool)GetValueBit(IdCategoryModbus.MirrorMonitor, (string)Resource_fll.SymbolStat, (string)Resource_fll.BitSymbolAsof, 0, Resource_fll.MessageRequestActuator).Value) || !((bool)GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolDss2, Resource_fll.BitSymbolPe0, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected).Value);
            }
            else
            {
                // Any other processing source is not a motion this check understands, so it throws
                // rather than reporting completion.
                throw new ArgumentOutOfRangeException();
            }

            return isComplete;
        }

        private string ConvertTypeOperationActuatorTypeData(TypeOperationActuator typeOperationActuator)
        {
            string typeData = string.Empty;
            // Both home variants map back to the home request word and both program variants to
            // program, reversing the Option1 split made when the request was parsed.
            if (typeOperationActuator == TypeOperationActuator.HomeStandard || typeOperationActuator == TypeOperationActuator.HomePress)
            {
                typeData = Resource_fll.MessageRequestHome;
            }
            else if (typeOperationActuator == TypeOperationActuator.ProgramEasy || typeOperationActuator == TypeOperationActuator.ProgramPress)
            {
                typeData = Resource_fll.MessageRequestProgram;
            }
            else
            {
                typeData = LowercaseFirstLetter(typeOperationActuator.ToString());
            }

            return typeData;
        }

        private void SetTimerWaitCommonOperateFinish(string idSequence, StatusProcessingSource statusProcessingSource)
        {
            // Only one common operate wait may be pending at a time; a second request while the
            // timer exists is reported as an anomaly.
            if (timerWaitCommonOperateFinish == null)
            {
                TimerCallback timerCallback = WaitCommonOperateFinishHandler;
                InformationWaitOperateFinish informationWaitOperateFinish = new InformationWaitOperateFinish(idSequence);
                // Created with both due time and period infinite, so it does not fire until
                // started elsewhere with Change.
                timerWaitCommonOperateFinish = new Timer(timerCallback, informationWaitOperateFinish, Timeout.Infinite, Timeout.Infinite);
                // The state object gets a reference to its own timer so the handler can reach the
                // timer that invoked it.
                informationWaitOperateFinish.TargetTimer = timerWaitCommonOperateFinish;
            }
            else
            {
                throw new MessageTriggerProcessingException((ushort)TypeExceptionCodeFll.AnomalyIssue, Resource_fll.MessageRequestActuator, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
            }
        }

        private List<string[]> GetPositionDataAttributeRecord(string idSequence)
        {
            List<string[]> results = new List<string[]>();
            results.Clear();

            // Index 2 is the second setting item of the 8-word record; in EC16Word format the
            // numeric data format field comes first, so the item moves to index 3.
            int index = 2;  //Recordの項目が8Wordで２つ目の設定項目

            List<string> messageRequest = new List<string>();
            messageRequest.Clear();
            messageRequest.Add(Resource_fll.MessageRequestGet);
            messageRequest.Add(Resource_fll.MessageRequestPosition);
            messageRequest.Add(Resource_fll.MessageRequestAttribute);
            messageRequest.Add(Resource_fll.MessageRequestRecord);
            
            //記録データ形式はcommon
            messageRequest.Add(string.Empty);
            

            //EC16Wordは数値データ形式の分ずれる
            if (FormatPositionData.Ec16Word == GetPositionDataFormat(idSequence))
            {
                index = index + 1;
                //EC16Wordの内容で送信先をDataに差し替える．
                messageRequest.Add(string.Empty);
                messageRequest.Add(string.Empty);
            }

            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence, messageRequest.ToArray());
            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Resource_fll.MessageResponseGot);

            // The common header fields are skipped; each remaining entry is a comma-separated
            // record whose element 0 is the position number.
            foreach (string responseMessageRequest in messageExchangeEventArgs.MessageResponse.Skip(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)))
            {
                //64バイト可変長となっているが，End（Function）が送られて　くるとは限らないので，データ配列長さでの確認は難しい．
                string[] responseMessageRequestDetail = responseMessageRequest.Split(Resource_fll.StringComma[0], StringSplitOptions.None);

                //0はポジション番号
                results.Add(new string[] { responseMessageRequestDetail[0], responseMessageRequestDetail[index] });
            }

            return results;
        }

        private List<string[]> GetPressProgramAttributeMode(string idSequence)
        {
            List<string[]> results = new List<string[]>();
            results.Clear();

            List<string> messageRequest = new List<string>();
            messageRequest.Clear();
            messageRequest.Add(Resource_fll.MessageRequestGet);
            messageRequest.Add(Resource_fll.MessageRequestPress);
            messageRequest.Add(Resource_fll.MessageRequestAttribute);
            //Pressのモードは単数か生データ
            messageRequest.Add(Resource_fll.MessageRequestMode);
            // Requests mode 1 with raw data 0; element 2 of each returned record holds the mode
            // and element 0 the program number.
            messageRequest.Add(1.ToString());
            messageRequest.Add(0.ToString());

            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PressProgramControl.ToString(), idSequence, messageRequest.ToArray());
            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Resource_fll.MessageResponseGot);

            foreach (string responseMessageRequest in messageExchangeEventArgs.MessageResponse.Skip(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)))
            {
                string[] responseMessageRequestDetail = responseMessageRequest.Split(Resource_fll.StringComma[0], StringSplitOptions.None);

                //0はプログラム番号
                results.Add(new string[] { responseMessageRequestDetail[0], responseMessageRequestDetail[2] });
            }

            return results;
        }

        private FormatPositionData GetPositionDataFormat(string idSequence)
        {
            FormatPositionData positionDataFormat = FormatPositionData.Rc16Word;
            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence, new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestAttribute });
            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Resource_fll.MessageResponseGot);

            // Defaults to Rc16Word, but an unparsable format field is reported as a format error.
            if (!Enum.TryParse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], true, out positionDataFormat))
            {
                IssueErrorFormatMessageImpropriety(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), IdTarget, IdFunction, messageExchangeEventArgs.MessageResponse);
            }

            return positionDataFormat;
        }

        protected int GetDigitsDecimalPlace(ushort? idTarget, string idSequence)
        {
            int digitsDecimalPlace = 0;

            if (GetSupportFunctionStatus(idSequence, ObjectSupport.ServoPress))
            {
                MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PressProgramControl.ToString(), idSequence, new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPress, Resource_fll.MessageRequestAttribute });
                ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Resource_fll.MessageResponseGot);

                try
                {
                    //Data0が小数点データ
                    digitsDecimalPlace = int.Parse(messageExchangeEventArgs.MessageResponse[(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 1]);
                }
                catch (Exception exception)
                {
                    IssueErrorFormatMessageImpropriety(exception, IdTarget, IdFunction, idTarget, IdFunctionFunctionLayer.PressProgramControl.ToString(), messageExchangeEventArgs.MessageResponse);
                }
            }
            else
            {
                // Without servo press support, the decimal places come from position control
                // instead.
                digitsDecimalPlace = GetDigitsDecimalPlaceFunctionPosition(idTarget, idSequence);
            }

            return digitsDecimalPlace;
        }

        protected override TypeAxisUnit GetTypeAxisUnit(string idSequence)
        {
            // The fetched unit is also cached in the typeAxisUnit field for later use.
            typeAxisUnit = base.GetTypeAxisUnit(idSequence);

            return typeAxisUnit;
        }

        private uint GetTimeWaitChangeServoStatus(string idSequence, ushort? idTarget, bool isOperateServoOn)
        {
            uint timeChangeServoStatus = 0;

            List<string> addRequestMessageWaterfront = new List<string>();
            addRequestMessageWaterfront.Clear();

            //Read
            Dictionary<uint, List<string>> readRequestMessageParameters = new Dictionary<uint, List<string>>();
            readRequestMessageParameters.Clear();
            // Parameter group 9 holds the servo timing values; servo on reads SONT and SONA, servo
            // off reads SOFT.
            readRequestMessageParameters.Add(9u, new List<string>());
            readRequestMessageParameters[9u].Clear();

            //サーボON/OFFのいずれか
            if (isOperateServoOn)
            {
                readRequestMessageParameters[9u].Add(Resource_fll.SymbolSont);
                readRequestMessageParameters[9u].Add(Resource_fll.SymbolSona);

                //SONA不在の可能性があるが各パラメータで排他制御を行っているので問題なし．
                addRequestMessageWaterfront.Add(Resource_fll.SymbolSont);
            }
            else
            {
                readRequestMessageParameters[9u].Add(Resource_fll.SymbolSoft);

                addRequestMessageWaterfront.Add(Resource_fll.SymbolSoft);
            }

            try
            {
                Dictionary<string, uint> timesChangeServoStatus = GetSystemParamter(idSequence, idTarget, readRequestMessageParameters, addRequestMessageWaterfront);

                //Sの時はSONTもSONAだけを結果データで参照する．
                if (isOperateServoOn)
                {
                    // SONA may be missing, in which case only SONT is used; e.g. SONT 200 plus
                    // SONA 50 gives 250 before the margin.
                    if (timesChangeServoStatus.ContainsKey((string)Resource_fll.SymbolSona))
                    {
                        timeChangeServoStatus = timesChangeServoStatus[Resource_fll.SymbolSont] + timesChangeServoStatus[(string)Resource_fll.SymbolSona];
                    }
                    else
                    {
                        timeChangeServoStatus = timesChangeServoStatus[Resource_fll.SymbolSont];
                    }
                }
                else
                {
                    timeChangeServoStatus = timesChangeServoStatus[Resource_fll.SymbolSoft];
                }
            }
            catch (Exception)
            {
                timeChangeServoStatus = 0;
            }

            //状態確認用のマージン追加
            timeChangeServoStatus = timeChangeServoStatus + TimeOffsetServoStatusChange;

            return timeChangeServoStatus;
        }

        private void AbortDuplicationOperateRotate(string idSequence)
        {
            Dictionary<string, InformationSequenceSingleActuatorControl> informationSequences = GetInformationSequence<InformationSequenceSingleActuatorControl>();

            foreach (string key in informationSequences.Keys)
            {
                // The sequence that sent the rotate command is excluded so a rotate that is still
                // being issued is not aborted by its own servo change.
                if (idSequence != key && idSequenceBeforeSendRotateCommand != key && informationSequences[key].TypeDataOperationActuator == TypeOperationActuator.Rotate)
                {
                    Abort(key);

                    // Stopping the shared wait timer lets SetTimerWaitCommonOperateFinish create a
                    // new one, since it refuses while the field is non-null.
                    if (timerWaitCommonOperateFinish != null)
                    {
                        timerWaitCommonOperateFinish.Change(Timeout.Infinite, Timeout.Infinite);
                        timerWaitCommonOperateFinish = null;
                    }
                }
            }
        }

        private void GetActuatorStatusPeriodicHandler(object idSequence)
        {
            InformationSequenceSingleActuatorControl informationSequence = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceSingleActuatorControl>(timerAcquireActuatorOperationStatus, (string)idSequence);

            if (informationSequence != null)
            {
                try
                {
                    //ホストへの通知
                    List<string> messageRequest = new List<string>();
                    messageRequest.Clear();
                    messageRequest.Add(Resource_fll.MessageRequestNotice);
                    messageRequest.Add(Resource_fll.MessageRequestActuator);
                    messageRequest.Add(Resource_fll.MessageRequestData);
                    // First data item is the elapsed milliseconds since the previous notice, so
                    // the host can tell the actual reporting interval.
                    messageRequest.Add((DateTime.Now - informationSequence.TimeStampActuatorStatusLastNotice).TotalMilliseconds.ToString());
                    messageRequest.Add(LowercaseFirstLetter(GetTypeAxisUnit((string)idSequence).ToString()));
                    messageRequest.AddRange(GetActuatorData(informationSequence, (string)idSequence));

                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, messageRequest.ToArray()));

                    //通知時間を記録
                    informationSequence.TimeStampActuatorStatusLastNotice = DateTime.Now;
                }
                catch (MessageTriggerProcessingException messageTriggerProcessingException)
                {
                    ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, messageTriggerProcessingException));

                    //停止
                    timerAcquireActuatorOperationStatus = null;
                }
                catch (Exception exception)
                {
                    ExchangeMessage(this, CreateErrorMessage(exception, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, ((ushort)TypeExceptionCodeFll.SystemCheckNeeded).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, new string[] { string.Join(Resource_fll.StringInputRangeJoin, new string[] { IdFunction, Resource_fll.MessageRequestAction }) }));

                    //停止
                    timerAcquireActuatorOperationStatus = null;
                }
            }
            else
            {
                timerAcquireActuatorOperationStatus = null;
            }

            // The timer is one-shot and rearmed only while the field is non-null, so any error or
            // a missing sequence ends the periodic notices.
            if (timerAcquireActuatorOperationStatus != null)
            {
                timerAcquireActuatorOperationStatus.Change(informationSequence.IntervalTimerActuatorStatusNotice, Timeout.Infinite);
            }
        }

        private void WaitServoChangeFinishHandler(object idSequence)
        {
            InformationSequenceSingleActuatorControl informationSequence = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceSingleActuatorControl>(timerWaitServoChangeFinish, (string)idSequence);

            if (informationSequence != null)
            {
                try
                {
                    //更新確認
                    if (WaitCompleteContinuousUpdateDss1Register(informationSequence))
                    {
                        //共通部：ドライバステータスの更新確認
                        List<string> listAddressSlaveConnected = GetListAddressSlaveConnected((string)idSequence);
                        string[] dataDriverStatus = null;

                        if (addressSlaveGatewayDriverStatus != null && addressSlaveGatewayDriverStatus != null)
                        {
                            dataDriverStatus = GetDataDriverStatus(informationSequence, (string)idSequence, (byte)addressSlaveGatewayDriverStatus, listAddressSlaveConnected);
                        }

                        var getBitValueDriverStatusResult = GetBitValueDriverStatus(informationSequence, (string)idSequence, Resource_fll.SymbolDss1, Resource_fll.BitSymbolSv, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected);
                        if (!getBitValueDriverStatusResult.Result)
                        {
                            throw new MessageTriggerProcessingException((ushort)getBitValueDriverStatusResult.Exception.CodeDecision, getBitValueDriverStatusResult.Exception.HistoryTargetProcess, getBitValueDriverStatusResult.Exception.Details);
                        }

                        var getStatCoincidenceResult = GetBitValueDriverStatus(informationSequence, (string)idSequence, Resource_fll.SymbolStat, Resource_fll.BitSymbolAsof, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected);
                        if (!getStatCoincidenceResult.Result)
                        {
                            throw new MessageTriggerProcessingException((ushort)getStatCoincidenceResult.Exception.CodeDecision, getStatCoincidenceResult.Exception.HistoryTargetProcess, getStatCoincidenceResult.Exception.Details);
                        }

                        // Servo change is done when the SV bit matches the requested state; for
                        // servo on, an ASOF bit that reads true is also accepted as done.
                        if (informationSequence.IsOperateServoOn == (bool)getBitValueDriverStatusResult.Value ||
                            (informationSequence.IsOperateServoOn && informationSequence.IsOperateServoOn == (bool)getStatCoincidenceResult.Value)
                            )
                        {
                            //重複確認
                            AbortDuplicationOperateRotate((string)idSequence);

                            // The sequence is removed before the Operated reply is sent, so the
                            // host never sees a completion for a sequence that is still
                            // registered.
                            RemoveInformationSequence((string)idSequence);

                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, new string[] { Resource_fll.MessageRequestOperated, Resource_fll.MessageRequestActuator, LowercaseFirstLetter(TypeOperationActuator.Servo.ToString()) }));

                            //停止
                            timerWaitServoChangeFinish = null;
                        }
                        else if ((DateTime.Now - informationSequence.TimeStartChangeServoStatus).TotalMilliseconds > informationSequence.TimeWaitChangeServoStatus)
                        {
                            ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, new MessageTriggerProcessingException((ushort)TypeExceptionCodeFll.AnomalyIssue, Resource_fll.MessageRequestActuator, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) })));
                            timerWaitServoChangeFinish = null;
                        }
                    }
                }
                catch (MessageTriggerProcessingException messageTriggerProcessingException)
                {
                    ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, messageTriggerProcessingException));

                    //停止
                    timerWaitServoChangeFinish = null;
                }
            }

            // The timer is one-shot and rearmed here; setting the field to null anywhere above is
            // what stops the polling loop.
            if (timerWaitServoChangeFinish != null)
            {
                //100ミリ秒毎に確認
                timerWaitServoChangeFinish.Change(100, Timeout.Infinite);
            }
        }
    }
}
