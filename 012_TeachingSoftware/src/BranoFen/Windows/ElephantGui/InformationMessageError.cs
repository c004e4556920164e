using System.Collections.Generic;
using System.Linq;
using ResourceApplicationControl = TeachingSoftware.Properties.ResourceApplicationControl;
using TypeCon = TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Wraps one received request message and reads error fields from fixed positions in its string
    /// array. The constructor guarantees the array has at least four entries and starts with a
    /// failure or error marker, so every getter can read index 3 without a length check.
    /// </summary>
    internal class InformationMessageError : IInformationMessageBasic
    {
        private AllPlatform.Misao.ApplicationControlLayer.RequestMessageReceivedEventArgs m_requestMessageReceivedEventArgs;

        /// <summary>
        /// とりあえず。エラーとして問答無用で設定。
        /// </summary>
        public TypeAnalysisMessage TypeAnalysisMessage { get { return TypeAnalysisMessage.Error; } }

        public ushort? IdTarget { get { return m_requestMessageReceivedEventArgs.IdTarget; } }

        public string IdFunction { get { return m_requestMessageReceivedEventArgs.IdFunction; } }

        public string IdSequence { get { return m_requestMessageReceivedEventArgs.IdSequence; } }

        /// <summary>
        /// This is computed again on every read from the hex text at index 3. CodeDetail, Address
        /// and Status each read it, so a change here also changes which of those return data.
        /// </summary>
        internal TypeError TypeError
        {
            get
            {
                TypeError typeError = TypeError.UndefinedError;

                try
                {
                    // The code is parsed as base 16 into a ushort. Text that is not hex, or a
                    // value above 0xFFFF, throws, and the catch turns that into UndefinedError.
                    // For example, "0085" gives 0x0085, which becomes SlaveMachineAlarm.
                    var valueCodeError = System.Convert.ToUInt16(CodeError, 16);

                    if (valueCodeError == 0)
                    {
                        typeError = TypeError.NotError;

                    }
                    else if (valueCodeError >= 0x0001 && valueCodeError <= 0x003F)
                    {
                        typeError = TypeError.ResponseError;

                    }
                    else if (valueCodeError >= 0x0100 && valueCodeError <= 0x04FF)
                    {
                        typeError = TypeError.OldApplicationError;

                    }
                    else if (valueCodeError >= 0x0040 && valueCodeError <= 0x00FF)
                    {
                        typeError = TypeError.SlaveMachineAlarm;

                    }
                    else if (valueCodeError >= 0x0800 && valueCodeError <= 0x08FF)
                    {
                        typeError = TypeError.SlaveMachineAlarm;

                    }
                    else if (0x0E00 <= valueCodeError && valueCodeError <= 0x0EFF)
                    {
                        typeError = TypeError.SlaveMachineAlarm;

                    }
                    else if (valueCodeError == 0x0FFF)
                    {
                        typeError = TypeError.SlaveMachineAlarm;

                    }
                    else if (valueCodeError >= 0x1000 && valueCodeError <= 0x13FF)
                    {
                        typeError = TypeError.ResponseError;

                    }
                    else if (valueCodeError >= 0xC000 && valueCodeError <= 0xCEFF)
                    {
                        typeError = TypeError.ApplicationError;

                    }
                }
                catch
                {
                    typeError = TypeError.UndefinedError;
                }

                return typeError;
            }
        }

        internal string CodeError { get { return m_requestMessageReceivedEventArgs.MessageRequest[3]; } }

        /// <summary>
        /// Like TypeError, this parses the code at index 3 on every read. It uses a wider int
        /// parse, so codes above 0xFFFF do not throw and simply match no range. Unparsable text is
        /// swallowed by the empty catch and gives Undefined.
        /// </summary>
        internal AlarmLevel AlarmLevel
        {
            get
            {
                AlarmLevel alarmLevel = AlarmLevel.Undefined;

                try
                {
                    var resultCodeError = System.Convert.ToInt32(CodeError, 16);

                    // 0x0FFF is treated here as no error, even though TypeError classes the same
                    // code as SlaveMachineAlarm.
                    if (resultCodeError == 0x0000 || resultCodeError == 0x0FFF)
                    {
                        alarmLevel = AlarmLevel.NoError;

                    }
                    else if (resultCodeError >= 0x0001 && resultCodeError <= 0x0010)
                    {
                        alarmLevel = AlarmLevel.ControllerColdStart;

                    }
                    else if (resultCodeError >= 0x0001 && resultCodeError <= 0x003F)
                    {
                        alarmLevel = AlarmLevel.ControllerWarning;

                    }
                    else if (resultCodeError >= 0x0040 && resultCodeError <= 0x007F)
                    {
                        alarmLevel = AlarmLevel.ControllerWarning;

                    }
                    else if (resultCodeError >= 0x0080 && resultCodeError <= 0x00FF)
                    {
                        // ColdStart is the default for 0x0080–0x00FF. A code listed in the
                        // controller table replaces it, so a code that is missing from the table
                        // stays ColdStart.
                        alarmLevel = AlarmLevel.ControllerColdStart;

                        // The int is cast straight to the enum, so the lookup matches only entries
                        // whose underlying enum value equals the received code.
                        if (dictionaryAlarmLevelController.ContainsKey((TypeCon.AlarmCodeValue)resultCodeError))
                        {
                            alarmLevel = dictionaryAlarmLevelController[(TypeCon.AlarmCodeValue)resultCodeError];
                        }
                    }
                    else if (resultCodeError >= 0x0100 && resultCodeError <= 0x01FF)
                    {
                        alarmLevel = AlarmLevel.OldApplicationMessage;

                    }
                    else if (resultCodeError >= 0x0200 && resultCodeError <= 0x02FF)
                    {
                        alarmLevel = AlarmLevel.OldApplicationDeactivate;

                    }
                    else if (resultCodeError >= 0x0300 && resultCodeError <= 0x03FF)
                    {
                        alarmLevel = AlarmLevel.OldApplicationColdStart;

                    }
                    else if (resultCodeError >= 0x0400 && resultCodeError <= 0x04FF)
                    {
                        alarmLevel = AlarmLevel.OldApplicationWarning;

                    }
                    else if (resultCodeError >= 0x0800 && resultCodeError <= 0x087F)
                    {
                        alarmLevel = AlarmLevel.GatewayWarning;

                    }
                    else if (resultCodeError >= 0x0880 && resultCodeError <= 0x08FF)
                    {
                        alarmLevel = AlarmLevel.GatewayAlarm;

                    }
                    else if (0x0E00 <= resultCodeError && resultCodeError <= 0x0EFF)
                    {
                        alarmLevel = AlarmLevel.RoboPumpAlarm;

                    }
                    else if (resultCodeError >= 0x1000 && resultCodeError <= 0x13FF)
                    {
                        alarmLevel = AlarmLevel.ControllerWarning;

                    }
                    else if (resultCodeError >= 0xC000 && resultCodeError <= 0xC07F)
                    {
                        alarmLevel = AlarmLevel.ApplicationShutdown;

                    }
                    else if (resultCodeError >= 0xC100 && resultCodeError <= 0xC17F)
                    {
                        alarmLevel = AlarmLevel.ApplicationDisconnect;

                    }
                    else if (resultCodeError >= 0xC200 && resultCodeError <= 0xC2FF)
                    {
                        alarmLevel = AlarmLevel.ApplicationDisconnectRoute;

                    }
                    else if (resultCodeError >= 0xC400 && resultCodeError <= 0xC4FF)
                    {
                        alarmLevel = AlarmLevel.ApplicationDisconnectSlaveMachine;

                    }
                    else if (resultCodeError >= 0xC600 && resultCodeError <= 0xC6FF)
                    {
                        alarmLevel = AlarmLevel.ApplicationStopActuator;

                    }
                    else if (resultCodeError >= 0xC800 && resultCodeError <= 0xCDFF)
                    {
                        alarmLevel = AlarmLevel.ApplicationStopProcess;

                    }
                    else if (resultCodeError >= 0xCE00 && resultCodeError <= 0xCEFF)
                    {
                        alarmLevel = AlarmLevel.ApplicationWarning;

                    }
                }
                catch
                {
                }

                return alarmLevel;
            }
        }

        /// <summary>
        /// This is only filled for slave machine alarms whose message has a sixth entry. In every
        /// other case the result is an empty string.
        /// </summary>
        internal string CodeDetail
        {
            get
            {
                var resultCodeDetail = string.Empty;

                if (TypeError == TypeError.SlaveMachineAlarm && m_requestMessageReceivedEventArgs.MessageRequest.Length > 5)
                {
                    // When the entry at index 5 equals the "no detailed code" resource text, the
                    // "no alarm address" resource text is returned instead of the raw entry.
                    if (m_requestMessageReceivedEventArgs.MessageRequest[5] == TeachingSoftware.Properties.ResourceNotLanguage.NothingAlarmDetailedCode)
                    {
                        resultCodeDetail = TeachingSoftware.Properties.ResourceNotLanguage.NothingAlarmAddress;
                    }
                    else
                    {
                        resultCodeDetail = m_requestMessageReceivedEventArgs.MessageRequest[5];
                    }
                }

                return resultCodeDetail;
            }
        }

        /// <summary>
        /// The address is read from index 6, and only for slave machine alarms with at least seven
        /// entries. Otherwise the result is empty.
        /// </summary>
        internal string Address
        {
            get
            {
                var resultAddress = string.Empty;

                if (TypeError == TypeError.SlaveMachineAlarm && m_requestMessageReceivedEventArgs.MessageRequest.Length > 6)
                {
                    // When the entry at index 6 equals the address format resource text, the "no
                    // alarm address" text is returned instead of the raw entry.
                    if (m_requestMessageReceivedEventArgs.MessageRequest[6] == TeachingSoftware.Properties.ResourceNotLanguage.AddressFormat)
                    {
                        resultAddress = TeachingSoftware.Properties.ResourceNotLanguage.NothingAlarmAddress;
                    }
                    else
                    {
                        resultAddress = m_requestMessageReceivedEventArgs.MessageRequest[6];
                    }

                }

                return resultAddress;
            }
        }

        /// <summary>
        /// Status shares index 5 with CodeDetail. The error type decides which one returns it:
        /// Status for response errors, CodeDetail for slave machine alarms.
        /// </summary>
        internal string Status
        {
            get
            {
                var resultStatus = string.Empty;

                if (TypeError == TypeError.ResponseError && m_requestMessageReceivedEventArgs.MessageRequest.Length > 5)
                {
                    resultStatus = m_requestMessageReceivedEventArgs.MessageRequest[5];
                }

                return resultStatus;
            }
        }

        /// <summary>
        /// This is everything from index 5 to the end, whatever the error type. For example, an
        /// 8-entry message gives 3 entries. A message with five or fewer entries gives an empty
        /// array.
        /// </summary>
        internal string[] DetailInformation
        {
            get
            {
                var resultDetailInformation = new string[0];

                if (m_requestMessageReceivedEventArgs.MessageRequest.Length > 5)
                {
                    resultDetailInformation = new string[m_requestMessageReceivedEventArgs.MessageRequest.Count() - 5];

                    // Copying into a new array means that changing the result does not change
                    // MessageRequest.
                    System.Array.Copy(m_requestMessageReceivedEventArgs.MessageRequest, 5, resultDetailInformation, 0, resultDetailInformation.Count());
                }

                return resultDetailInformation;
            }
        }

        /// <summary>
        /// This returns the stored array itself, not a copy.
        /// </summary>
        public string[] MessageRequest { get { return m_requestMessageReceivedEventArgs.MessageRequest; } }

        /// <summary>
        /// This table only refines codes 0x0080–0x00FF in AlarmLevel, choosing between
        /// ControllerAlarm and ControllerColdStart. It is built for each instance before the
        /// constructor body runs.
        /// </summary>
        private Dictionary<TypeCon.AlarmCodeValue, AlarmLevel> dictionaryAlarmLevelController = new Dictionary<TypeCon.AlarmCodeValue, AlarmLevel>()
        {
            { TypeCon.AlarmCodeValue.MoveCommandInServoOff, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.PositionCommandInReturnToZeroPointUncompleted, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.MoveAbsolutePositionCommandInReturnToZeroPointUncompleted, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.MoveCommandDuringReturnZeroPoint_0084, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.PositionNumberErrorOnMove, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.MoveCommandWhenInputPulseStreamEnable, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.MoveCommandInLoadCellCalubration, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.SensorPressCommandInLoadCellDisable, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.BootPressProgramCommandInLoadCellDisable, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.RselAlarm, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.SoftwareResetCommandInServoOn, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.PositionNumberErrorAtTeaching, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.PWRTdetectionOnMove, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.PWRTdetectionInReturnToZeroPointUncompleted, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.PressProgramAlarmDetection, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.DCLRdetectionWithReferencePositionMoveCommand, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.Code0096, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.EncoderFramServoOn, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.CycleTuningError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.PioFunctionAssignmentError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.ParameterError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.PositionDataError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.PositionCommandInformationDataError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.CommandCounterOverflow, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.ElectromagneticBrakeUnlockError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.DynamicBrakeUnlockError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.CommandDecelerationError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.UnsupportedMotorEncoderType, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.LoadCellDataError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.SpeedError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.ExpectedLifeExceededError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.PressProgramDataError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.PressDirectValueOperationError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.LinearABSerror, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.ElectricalAngleMismatch, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.PhaseZpositionError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.PhaseZDetectionTimeout, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.MagneticPoleUncertainty, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.ExcitationDetectionError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.ZeroPointSensorNotDetected, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.ReturnZeroPointTimeout, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.CreepSensorNotDetected, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.TooMuchSpeed, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.ServoError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.OverRunDetected, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.OvertemperatureAllowableForContinuousPushingTorqueExceeded, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.IllegalControlSystemTransitionCommand, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.TorqueCurrentForceFeedbackDataMismatch, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.OverCurrent, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.Overvoltage, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.Overheating, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.CurrentSensorOffsetAdjustmentError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.ControlSupplyVoltageError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.DriveSourceCutoffRelayWeldingDetectionError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.ControlSupplyVoltageDrop, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.IO24VpowerSupplyError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.MotorSupplyVoltageExcessive, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.MotorSupplyVoltageDrop, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.DriveSourceError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.DeviationCounterOverflowInReturnToZeroPointUncompleted, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.FANfaultDetection, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.BeltCutSensorDetection, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.DeviationCounterOverflow, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.SoftwareStrokeLimitOverError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.FeedbackPulseError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.ExternalAlarmInputSignalDetection, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.PushMotionRangeOverError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.DriveModeError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.ExternalOutputPowerSupplyError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.CollisionDetected, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.Overload, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.LoadCellCalibrationError, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.LoadCellCommunicationError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.LoadCellError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.EncoderSendError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.EncoderReceiveError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.EncoderCountError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.PhaseABZdisconnection, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.PhaseABdisconnection, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.PhaseAdisconnection, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.PhaseBdisconnection, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.BatteryLessABSerror, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.PhasePSdisconnection, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.AbsoluteEncoderErrorDetection1, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.AbsoluteEncoderErrorDetection2, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.AbsoluteEncoderErrorDetection3, AlarmLevel.ControllerAlarm },
            { TypeCon.AlarmCodeValue.DriverLogicError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.FieldBusLinkError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.FieldBusModuleError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.FieldBusModuleNotDetectedError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.PcbUnmatchError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.NonvolatileMemoryWriteVerifyError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.NonvolatileMemoryWriteTimeout, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.NonvolatileMemoryWriteError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.NonvolatileMemoryDataCorruptionError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.CpuError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.FpgaError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.LogicError, AlarmLevel.ControllerColdStart },
            { TypeCon.AlarmCodeValue.ExpansionDeviceError, AlarmLevel.ControllerColdStart }
        };

        internal InformationMessageError(AllPlatform.Misao.ApplicationControlLayer.RequestMessageReceivedEventArgs requestMessageReceivedEventArgs)
        {
            // Index 3 holds the hex error code, so more than three entries are required before the
            // message is kept as it is. Any other message, including a success response or one
            // that is too short, is replaced below so that the getters still find a failure
            // layout.
            if (requestMessageReceivedEventArgs.MessageRequest.Count() > 3 &&
                (
                requestMessageReceivedEventArgs.MessageRequest[0] == ResourceApplicationControl.ResponseFailed ||
                requestMessageReceivedEventArgs.MessageRequest[0] == ResourceApplicationControl.OccurErrorCommand
            ))
            {
                m_requestMessageReceivedEventArgs = requestMessageReceivedEventArgs;
            }
            else
            {
                // The replacement message keeps the failure marker at index 0 and puts "CD26" at
                // index 3. That code falls in 0xC000–0xCEFF, so TypeError becomes
                // ApplicationError, and it falls in 0xC800–0xCDFF, so AlarmLevel becomes
                // ApplicationStopProcess. The whole original message is joined with newlines into
                // the last entry, so its text is still available. The array has 12 entries, so
                // DetailInformation returns the 7 entries from index 5 onward.
                var tempMessageRequest = new string[]
                {
                    ResourceApplicationControl.ResponseFailed,
                    string.Empty,
                    ResourceApplicationControl.ResponseData,
                    System.Convert.ToString(0xCD26, 16).ToUpper(),
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    null,
                    ResourceApplicationControl.IdFunctionSource,
                    requestMessageReceivedEventArgs.IdTarget.ToString(),
                    requestMessageReceivedEventArgs.IdFunction,
                    string.Join(System.Environment.NewLine, requestMessageReceivedEventArgs.MessageRequest)
                };

                // Target, function and sequence ids are copied from the incoming event, so
                // IdTarget, IdFunction and IdSequence report the same values whichever branch ran.
                m_requestMessageReceivedEventArgs = new AllPlatform.Misao.ApplicationControlLayer.RequestMessageReceivedEventArgs(
                    requestMessageReceivedEventArgs.IdTarget,
                    requestMessageReceivedEventArgs.IdFunction,
                    requestMessageReceivedEventArgs.IdSequence,
                    tempMessageRequest);
            }
        }
    }
}
