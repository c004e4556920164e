using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using global::FunctionsLayerLibrary.Properties;
    using PhysicalTargetAccessLayer;
    using System.Collections.Generic;

    /// <summary>
    /// 制御対象機能別の発行可否チェック
    /// </summary>
    public partial class FunctionSingleActuatorControl
    {
        /// <summary>
        /// シーケンス開始種別要求の際に、発行の可否を出力する。
        /// </summary>
        private ResultCheckCommand ProcessCheckActuatorStatusStart(string idSequence, string typeData)
        {
            ResultCheckCommand resultCheckCommand = this.ProcessCheckActuatorStatus(idSequence);
            StatusResultCheck statusCheckCommon = resultCheckCommand.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestActuator;
            List<string> options = new List<string>();
            options.Clear();
            List<string> details = new List<string>();
            details.Clear();

            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                errorApplication = resultCheckCommand.CodeErrorApplication;
                historyTargetProcess = resultCheckCommand.HistoryTargetProcess;
                details.AddRange(resultCheckCommand.Details);
            }
            else if (this.timerAcquireActuatorOperationStatus != null)
            {
                statusCheckCommon = StatusResultCheck.False;
                errorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(GetTypeProcessing(Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestStart, Resource_fll.MessageRequestData));
                details.Add(GetTypeProcessing(Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestStart, typeData));
            }

            return new ResultCheckCommand(statusCheckCommon, errorApplication, historyTargetProcess, details.ToArray(), options.ToArray());
        }

        /// <summary>
        /// シーケンス参照種別要求の際に、発行の可否を出力する。
        /// </summary>
        private ResultCheckCommand ProcessCheckActuatorStatusGet(string idSequence)
        {
            return this.ProcessCheckActuatorStatus(idSequence);
        }

        /// <summary>
        /// シーケンス設定種別要求の際に、発行の可否を出力する。
        /// </summary>
        private ResultCheckCommand ProcessCheckActuatorStatusSet(string idSequence)
        {
            return ProcessCheckActuatorStatus(idSequence);
        }

        /// <summary>
        /// シーケンス制御種別要求の際に、発行の可否を出力する。
        /// </summary>
        private ResultCheckCommand ProcessCheckActuatorStatusOperate(string idSequence, string command, TypeOperationActuator typeOperationActuator, bool isCheckAlarm, bool isCheckStatusOtherFunction, bool isCheckModeActionStatus)
        {
            ResultCheckCommand resultCheckCommand = this.ProcessCheckActuatorStatus(idSequence);

            StatusResultCheck statusCheckCommon = resultCheckCommand.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestActuator;
            List<string> options = new List<string>();
            options.Clear();
            List<string> details = new List<string>();
            details.Clear();

            // If the common check fails, its code, details and options are copied, but the history
            // target is reset to Actuator.
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                errorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
                options.AddRange(resultCheckCommand.Options);
            }
            else
            {
                // The function-specific check runs only after the common check passes; its options
                // are not propagated.
                resultCheckCommand = GetResultCheckFunctionOperationStatusFunctionSingleActuatorControl(IdTarget, idSequence, command, typeOperationActuator, isCheckAlarm, isCheckStatusOtherFunction, isCheckModeActionStatus);
                if (StatusResultCheck.True != resultCheckCommand.Status)
                {
                    statusCheckCommon = resultCheckCommand.Status;
                    errorApplication = resultCheckCommand.CodeErrorApplication;
                    details.AddRange(resultCheckCommand.Details);
                }
            }

            return new ResultCheckCommand(statusCheckCommon, errorApplication, historyTargetProcess, details.ToArray(), options.ToArray());
        }

        /// <summary>
        /// シーケンス停止種別要求の際に、発行の可否を出力する。
        /// </summary>
        private ResultCheckCommand ProcessCheckActuatorStatusOperateStop(string idSequence, string command)
        {
            // Stop skips the alarm check, so a stop is still allowed while an alarm is active.
            ResultCheckCommand resultCheckCommand = this.ProcessCheckActuatorStatusOperate(idSequence, command, TypeOperationActuator.Stop, false, true, true);

            StatusResultCheck statusCheckCommon = resultCheckCommand.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            List<string> options = new List<string>();
            options.Clear();
            List<string> details = new List<string>();
            details.Clear();

            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                errorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
                options.AddRange(resultCheckCommand.Options);
            }

            // This repackages the result unchanged, except that the history target is always
            // Actuator.
            return new ResultCheckCommand(statusCheckCommon, errorApplication, Resource_fll.MessageRequestActuator, details.ToArray(), options.ToArray());
        }

        /// <summary>
        /// シーケンス状態制御（起動・停止）種別要求の際に、発行の可否を出力する。
        /// </summary>
        private ResultCheckCommand ProcessCheckActuatorStatusOperateServo(string idSequence, string command, bool? isServoSwitchOn = null)
        {
            ResultCheckCommand resultCheckCommand = this.ProcessCheckActuatorStatusOperate(idSequence, command, TypeOperationActuator.Servo, true, true, true);

            StatusResultCheck statusCheckCommon = resultCheckCommand.Status;
            ErrorApplication errorApplication = ErrorApplication.Non;
            List<string> options = new List<string>();
            options.Clear();
            List<string> details = new List<string>();
            details.Clear();

            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                errorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
                options.AddRange(resultCheckCommand.Options);
            }
            else
            {
                var informationSequenceSingleActuatorControl = this.GetInformationSequence<InformationSequenceSingleActuatorControl>();
                // Servo can be switched only while the axis is idle or in a position, rotate or
                // program-press state; any other motion is refused by the default branch.
                TypeOperationActuator typeOperationActuator = this.GetActuatorMovingStatus(idSequence, informationSequenceSingleActuatorControl);
                switch (typeOperationActuator)
                {
                    case TypeOperationActuator.Idle:
                    case TypeOperationActuator.Position:
                    case TypeOperationActuator.Rotate:
                    case TypeOperationActuator.ProgramPress:
                        IdCategoryModbus findIdCategoryModbus = this.GetIdCategoryMirrorMonitor();

                        bool statusAlmh;
                        bool statusEmgs;
                        bool statusMpuv;
                        bool statusEnbs;
                        try
                        {
                            if (this.addressSlaveGatewayDriverStatus != null)
                            {
                                List<string> listAddressSlave = this.GetListAddressSlaveConnected(idSequence);
                                string[]? packetReceive = null;

                                // Gateway status data is fetched once and reused for all three bit
                                // reads; if the cast fails, packetReceive stays null.
                                if (this.addressSlaveGatewayDriverStatus is byte addressSlaveGatewayDriverStatus && this.addressSlaveGatewayDriverStatus is byte)
                                {
                                    packetReceive = GetDataDriverStatus(informationSequenceSingleActuatorControl[idSequence], idSequence, addressSlaveGatewayDriverStatus, listAddressSlave);
                                }

                                // The alarm and emergency bits come from DSS1 and the MPUV bit
                                // from DSSE.
                                var fromValueAlmh = GetBitValueDriverStatus(informationSequenceSingleActuatorControl[idSequence], idSequence, Resource_fll.SymbolDss1, Resource_fll.BitSymbolAlmh, this.addressSlaveGatewayDriverStatus ?? null, packetReceive, listAddressSlave);
                                if (!fromValueAlmh.Result)
                                {
                                    throw new MessageTriggerProcessingException(fromValueAlmh.Exception.CodeDecision, fromValueAlmh.Exception.HistoryTargetProcess, fromValueAlmh.Exception.Details);
                                }

                                statusAlmh = fromValueAlmh.Value;
                                var fromValueEmgs = GetBitValueDriverStatus(informationSequenceSingleActuatorControl[idSequence], idSequence, Resource_fll.SymbolDss1, Resource_fll.BitSymbolEmgs, this.addressSlaveGatewayDriverStatus ?? null, packetReceive, listAddressSlave);
                                if (!fromValueEmgs.Result)
                                {
                                    throw new MessageTriggerProcessingException(fromValueEmgs.Exception.CodeDecision, fromValueEmgs.Exception.HistoryTargetProcess, fromValueEmgs.Exception.Details);
                                }

                                statusEmgs = fromValueEmgs.Value;
                                var fromValueMpuv = GetBitValueDriverStatus(informationSequenceSingleActuatorControl[idSequence], idSequence, Resource_fll.SymbolDsse, Resource_fll.BitSymbolMpuv, this.addressSlaveGatewayDriverStatus ?? null, packetReceive, listAddressSlave);
                                if (!fromValueMpuv.Result)
                                {
                                    throw new MessageTriggerProcessingException(fromValueMpuv.Exception.CodeDecision, fromValueMpuv.Exception.HistoryTargetProcess, fromValueMpuv.Exception.Details);
                                }

                                statusMpuv = fromValueMpuv.Value;
                            }
                            else
                            {
                                var fromValue = this.GetValueBit(findIdCategoryModbus, Resource_fll.SymbolDss1, Resource_fll.BitSymbolAlmh, 0, Resource_fll.MessageRequestActuator);
                                if (!fromValue.Result)
                                {
                                    throw new MessageTriggerProcessingException(fromValue.Exception.CodeDecision, fromValue.Exception.HistoryTargetProcess, fromValue.Exception.Details);
                                }

                                statusAlmh = fromValue.Value;
                                fromValue = this.GetValueBit(findIdCategoryModbus, Resource_fll.SymbolDss1, Resource_fll.BitSymbolEmgs, 0, Resource_fll.MessageRequestActuator);
                                if (!fromValue.Result)
                                {
                                    throw new MessageTriggerProcessingException(fromValue.Exception.CodeDecision, fromValue.Exception.HistoryTargetProcess, fromValue.Exception.Details);
                                }

                                statusEmgs = fromValue.Value;
                                fromValue = this.GetValueBit(findIdCategoryModbus, Resource_fll.SymbolDsse, Resource_fll.BitSymbolMpuv, 0, Resource_fll.MessageRequestActuator);
                                if (!fromValue.Result)
                                {
                                    throw new MessageTriggerProcessingException(fromValue.Exception.CodeDecision, fromValue.Exception.HistoryTargetProcess, fromValue.Exception.Details);
                                }

                                statusMpuv = fromValue.Value;
                            }

                            // The enable switch counts as on unless the axis supports it, in which
                            // case the actual DSS2 bit decides.
                            statusEnbs = true;
                            var supportEnableSwitch = this.GetSupportFunctionStatus(idSequence, ObjectSupport.EnableSwitch);
                            if (supportEnableSwitch)
                            {
                                var fromValue = this.GetValueBit(findIdCategoryModbus, Resource_fll.SymbolDss2, Resource_fll.BitSymbolEnbs, 0, Resource_fll.MessageRequestActuator);
                                if (!fromValue.Result)
                                {
                                    throw new MessageTriggerProcessingException(fromValue.Exception.CodeDecision, fromValue.Exception.HistoryTargetProcess, fromValue.Exception.Details);
                                }

                                statusEnbs = fromValue.Value;
                            }

                            // Servo switching is allowed only with no alarm, no emergency stop, no
                            // MPUV and the enable switch on.
                            if (!statusAlmh && !statusEmgs && !statusMpuv && statusEnbs)
                            {
                                statusCheckCommon = StatusResultCheck.True;
                            }
                            else
                            {
                                statusCheckCommon = StatusResultCheck.False;
                            }

                            // With safe torque off supported, an active SSTO input also blocks
                            // servo switching; this bit is always read from the mirror monitor.
                            if (statusCheckCommon == StatusResultCheck.True && this.GetSupportFunctionStatus(idSequence, ObjectSupport.SafeTorqueOff))
                            {
                                // 安全トルクオフ有りのセンシングタスクならば STAT.SSTO  安全トルクオフ入力状態[1:有効]をみるぞ
                                var fromValue = this.GetValueBit(IdCategoryModbus.MirrorMonitor, Resource_fll.SymbolStat, Resource_fll.BitSymbolSsto, 0, Resource_fll.MessageRequestActuator);
                                if (!fromValue.Result)
                                {
                                    throw new MessageTriggerProcessingException(fromValue.Exception.CodeDecision, fromValue.Exception.HistoryTargetProcess, fromValue.Exception.Details);
                                }

                                if (fromValue.Value)
                                {
                                    statusCheckCommon = StatusResultCheck.False;
                                }
                            }
                        }
                        catch (MessageTriggerProcessingException)
                        {
                            statusCheckCommon = StatusResultCheck.False;
                        }

                        if (statusCheckCommon != StatusResultCheck.True)
                        {
                            errorApplication = ErrorApplication.ImposibleChangeServoOnOff;
                            details.Add(string.Empty);
                            details.Add(string.Empty);
                            details.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));

                            // A null switch request leaves the on/off detail empty.
                            string servoSwitch = string.Empty;
                            if (isServoSwitchOn != null)
                            {
                                servoSwitch = isServoSwitchOn.Value ? Resource_fll.MessageRequestOn : Resource_fll.MessageRequestOff;
                            }

                            details.Add(servoSwitch);
                        }

                        break;
                    default:
                        statusCheckCommon = StatusResultCheck.False;
                        errorApplication = ErrorApplication.ExecutionForbiddenProcessOperatingActuator;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        details.Add(GetTypeProcessing(Resource_fll.MessageRequestActuator, command, Resource_fll.MessageRequestServo));
                        details.Add(this.ConvertTypeOperationActuatorTypeData(typeOperationActuator));
                        break;
                }
            }

            return new ResultCheckCommand(statusCheckCommon, errorApplication, Resource_fll.MessageRequestActuator, details.ToArray(), options.ToArray());
        }
    }
}
