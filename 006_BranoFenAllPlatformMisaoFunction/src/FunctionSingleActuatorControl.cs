namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using System;
    using System.Threading;
    using System.Collections.Generic;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
    using global::FunctionsLayerLibrary.Properties;

    /// <summary>
    /// Defines the <see cref="
    /// FunctionSingleActuatorControl " />
    /// </summary>
    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Defines the idFunction.
        /// </summary>
        private string idFunction = string.Empty;

        /// <summary>
        /// Defines the idSequenceBeforeSendRotateCommand.
        /// </summary>
        private string idSequenceBeforeSendRotateCommand = string.Empty;

        /// <summary>
        /// Defines the listAttributeOperateCommandMove.
        /// </summary>
        private readonly List<AttributeOperateCommandMove> listAttributeOperateCommandMove = new List<AttributeOperateCommandMove>();

        /// <summary>
        /// Defines the informationMessageTriggerProcessing.
        /// </summary>
        private List<InformationMessageTriggerProcessing> informationMessageTriggerProcessing;

        /// <summary>
        /// Defines the periodSynchronizationStatusActuator.
        /// </summary>
        private ushort periodSynchronizationStatusActuator;

        /// <summary>
        /// Defines the timerWaitCommonOperateFinish.
        /// </summary>
        private Timer timerWaitCommonOperateFinish;

        /// <summary>
        /// Defines the timerAcquireActuatorOperationStatus.
        /// </summary>
        private Timer timerAcquireActuatorOperationStatus;

        /// <summary>
        /// Defines the timerWaitServoChangeFinish.
        /// </summary>
        private Timer timerWaitServoChangeFinish;

        /// <summary>
        /// Defines the timerMonitorEasyProgram.
        /// </summary>
        private Timer timerMonitorEasyProgram;

        /// <summary>
        /// Defines the identifierSynchronization.
        /// </summary>
        private object identifierSynchronization;

        /// <summary>
        /// Defines the addressSlaveGatewayDriverStatus.
        /// </summary>
        private byte? addressSlaveGatewayDriverStatus;

        /// <summary>
        /// Defines the rateSpeedOverride.
        /// </summary>
        private byte rateSpeedOverride;

        /// <summary>
        /// Defines the isUpdateCycletimePeriodic.
        /// </summary>
        private bool isUpdateCycletimePeriodic;

        /// <summary>
        /// Defines the typeAxisUnit.
        /// </summary>
        private TypeAxisUnit typeAxisUnit;

        /// <summary>
        /// Defines the PeriodSynchronizationStatusActuatorDefault.
        /// </summary>
        private const int PeriodSynchronizationStatusActuatorDefault = 100;

        /// <summary>
        /// Defines the CountEasyProgramStep.
        /// </summary>
        private const int CountEasyProgramStep = 16;

        /// <summary>
        /// Defines the IndexSpeedDataPosition.
        /// </summary>
        private const int IndexSpeedDataPosition = 2;

        /// <summary>
        /// Defines the CoefficientJogValuePositionLimit.
        /// </summary>
        private const int CoefficientJogValuePositionLimit = 20;

        /// <summary>
        /// Defines the DigitsDecimalPlacesRoundInteger.
        /// </summary>
        private const int DigitsDecimalPlacesRoundInteger = 1;

        /// <summary>
        /// Defines the DigitDecimalPlace2ConvertMillimeter.
        /// </summary>
        private const int DigitDecimalPlace2ConvertMillimeter = 2;

        /// <summary>
        /// Defines the RateSpeedOverrideDefault.
        /// </summary>
        private const byte RateSpeedOverrideDefault = 100;

        /// <summary>
        /// Defines the ValueStartCheckValidNumberPositionDirectionDecrement.
        /// </summary>
        private const int ValueStartCheckValidNumberPositionDirectionDecrement = 1;

        /// <summary>
        /// Defines the ValueDicisionMultipleValidNumberPositionUsed.
        /// </summary>
        private const int ValueDicisionMultipleValidNumberPositionUsed = 1;

        /// <summary>
        /// Defines the MaskGettingStatusServo.
        /// </summary>
        private const int MaskGettingStatusServo = ((((64 |
                                            32) |
                                            4) |
                                            2));

        /// <summary>
        /// Defines the CoutBitsModeRunningPressControl.
        /// </summary>
        private const int CoutBitsModeRunningPressControl = 8;

        /// <summary>
        /// Defines the TimeOffsetServoStatusChange.
        /// </summary>
        private const uint TimeOffsetServoStatusChange = 10000;

        /// <summary>
        /// Defines the ValueMaskCtlfOperateCommandMoveMove.
        /// </summary>
        private const uint ValueMaskCtlfOperateCommandMoveMove = 65535;

        /// <summary>
        /// Gets the IdFunction.
        /// </summary>
        /// <returns>The <see cref="string" />.</returns>
        public override string IdFunction
        {
            get
            {
                return this.idFunction;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionSingleActuatorControl"/> class.
        /// </summary>
        /// <param name="idTarget">The idTarget<see cref="ushort?"/>.</param>
        /// <param name="VirtualSlaveMachine">The VirtualSlaveMachine<see cref="VirtualSlaveMachine"/>.</param>
        /// <param name="virtualFile">The virtualFile<see cref="VirtualFile"/>.</param>
        /// <param name="virtualDb">The virtualDb<see cref="VirtualDb"/>.</param>
        /// <param name="parametersStartup">The parametersStartup<see cref="Dictionary{string, string}"/>.</param>
        /// <param name="parametersNormal">The parametersNormal<see cref="Dictionary{string, string}"/>.</param>
        /// <param name="pathDirectoryApplicationAssembly">The pathDirectoryApplicationAssembly<see cref="string"/>.</param>
        /// <param name="pathDirectoryApplicationArea">The pathDirectoryApplicationArea<see cref="string"/>.</param>
        public FunctionSingleActuatorControl(ushort? idTarget, VirtualSlaveMachine VirtualSlaveMachine, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea) : base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            // Both the file and the database layers are required. Null for either fails
            // construction after the base constructor has already run.
            if ((virtualFile == null) || (virtualDb == null))
            {
                throw new ArgumentNullException();
            }

            // The synchronization period falls back to 100 when the startup parameters lack the
            // key or its value does not parse as a ushort. Negative, non-numeric and above-65535
            // values all take the default.
            if (!parametersStartup.ContainsKey((Resource_fll.MessageRequestActuator)) || (!ushort.TryParse(parametersStartup[Resource_fll.MessageRequestActuator], out this.periodSynchronizationStatusActuator)))
            {
                this.periodSynchronizationStatusActuator = PeriodSynchronizationStatusActuatorDefault;
            }

            // Any exception from SetRateSpeedOverride, whatever value it rejects, leaves the
            // override at the default of 100 instead of failing construction.
            if (parametersNormal.ContainsKey(Resource_fll.MessageRequestActuator))
            {
                try
                {
                    SetRateSpeedOverride(parametersNormal[(Resource_fll.MessageRequestActuator)]);
                }
                catch
                {
                    this.rateSpeedOverride = RateSpeedOverrideDefault;
                }
            }
            else
            {
                this.rateSpeedOverride = RateSpeedOverrideDefault;
            }

            InitializeListAttributeOperateCommandMove();
            // The override in effect, whether parsed or defaulted, is written back so the normal
            // parameters always hold the value this instance uses.
            UpdateParametersNormal((Resource_fll.MessageRequestActuator), this.rateSpeedOverride.ToString());

            // The function id is the name of the SingleActuatorControl enum member.
            this.idFunction = IdFunctionFunctionLayer.SingleActuatorControl.ToString();

            // The result handlers are hooked only when a slave machine is supplied. Without one,
            // command results and register progress never reach this instance.
            if (VirtualSlaveMachine != null)
            {
                VirtualSlaveMachine.CommandResultNotice += new EventHandler<ControlCommandReceivedEventArgs>(this.CommandResultNoticeEventHandler);
                VirtualSlaveMachine.Command2ResultNotice += new EventHandler<ControlCommand2ReceivedEventArgs>(this.Command2ResultNoticeEventHandler);
                VirtualSlaveMachine.ReadingRegistersProgress += new EventHandler<ReadingRegistersProgressEventArgs>(this.ReadingRegistersProgressEventHandler);
                VirtualSlaveMachine.TransmissionRegistersProgress += new EventHandler<TransmissionRegistersProgressEventArgs>(this.TransmissionRegistersProgressEventHandler);
            }

            // One shared object serves as the identifier for every period synchronization
            // registration this instance makes.
            this.identifierSynchronization = new object();
            this.informationMessageTriggerProcessing = new List<InformationMessageTriggerProcessing>();
            this.informationMessageTriggerProcessing.Clear();
            // Each entry maps a request of verb, target and kind to an optional pre-check and a
            // handler. ProcessCheckActuatorStatus rejects slave types that are not actuator-like
            // before the handler runs.
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestStart, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestData, ProcessCheckActuatorStatus, ExecuteStartActuatorData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestStop, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestData, ProcessCheckActuatorStatus, ExecuteStopActuatorData);
            // A null pre-check lets the function status be read whatever the slave type is.
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestFunction, Resource_fll.MessageRequestStatus, null, GetFunctionStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestParameter, ProcessCheckActuatorStatus, ExecuteGetActuatorParameter);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestAttribute, ProcessCheckActuatorStatus, ExecuteGetActuatorAttribute);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestStatus, ProcessCheckActuatorStatus, ExecuteGetActuatorStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestData, ProcessCheckActuatorStatus, ExecuteGetActuatorData);
            // The check requests themselves skip the type pre-check, so they can report on any
            // slave type.
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestStatus, null, ExecuteCheckActuatorStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestData, null, ExecuteCheckActuatorData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestServo, ProcessCheckActuatorStatus, ExecuteOperateActuatorServo);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestHome, ProcessCheckActuatorStatus, ExecuteOperateActuatorHome);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestJog, ProcessCheckActuatorStatus, ExecuteOperateActuatorJog);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestInching, ProcessCheckActuatorStatus, ExecuteOperateActuatorInching);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestMove, ProcessCheckActuatorStatus, ExecuteOperateActuatorMove);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestPosition, ProcessCheckActuatorStatus, ExecuteOperateActuatorPosition);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestProgram, ProcessCheckActuatorStatus, ExecuteOperateActuatorProgram);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestStop, ProcessCheckActuatorStatus, ExecuteOperateActuatorStop);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestJogSwitch, ProcessCheckActuatorStatus, ExecuteOperateActuatorJogSwitch);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestRotate, ProcessCheckActuatorStatus, ExecuteOperateActuatorRotate);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestOperate, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestBrakeForceRelease, ProcessCheckActuatorStatus, ExecuteOperateActuatorBrakeForceRelease);
            AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessing, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestActuator, Resource_fll.MessageRequestParameter, ProcessCheckActuatorStatus, ExecuteSetActuatorParameter);
        }

        /// <summary>
        /// Finalizes an instance of the "FunctionSingleActuatorControl " type.
        /// </summary>
        ~FunctionSingleActuatorControl()
        {
            // The finalizer stops commands, sequences and timers through Abort before it detaches
            // the event handlers.
            Abort();
            try
            {
                if (this.VirtualSlaveMachine != null)
                {
                    // Removal works with fresh delegate instances because delegates compare equal
                    // by target and method.
                    this.VirtualSlaveMachine.CommandResultNotice -= new EventHandler<ControlCommandReceivedEventArgs>(this.CommandResultNoticeEventHandler);
                    this.VirtualSlaveMachine.Command2ResultNotice -= new EventHandler<ControlCommand2ReceivedEventArgs>(this.Command2ResultNoticeEventHandler);
                    this.VirtualSlaveMachine.ReadingRegistersProgress -= new EventHandler<ReadingRegistersProgressEventArgs>(this.ReadingRegistersProgressEventHandler);
                    this.VirtualSlaveMachine.TransmissionRegistersProgress -= new EventHandler<TransmissionRegistersProgressEventArgs>(this.TransmissionRegistersProgressEventHandler);
                }

                this.timerAcquireActuatorOperationStatus = null;
                this.timerMonitorEasyProgram = null;
                this.timerWaitCommonOperateFinish = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The Abort.
        /// </summary>
        public override void Abort()
        {
            try
            {
                // Each cleanup stage is guarded on its own, so a failure while stopping commands
                // does not prevent the sequences and timers from being torn down.
                StopCommandMain();
            }
            catch
            {
            }

            try
            {
                Dictionary<string, InformationSequenceSingleActuatorControl> informationSequenceSingleActuatorControl = GetInformationSequence<InformationSequenceSingleActuatorControl>();
                foreach (string idSequenceChild in informationSequenceSingleActuatorControl.Keys)
                {
                    // The sequence's stop timer is disposed before the sequence is aborted.
                    informationSequenceSingleActuatorControl[idSequenceChild].DisposeInstanceTimerStop();
                    Abort(idSequenceChild);
                }
            }
            catch
            {
            }

            if (this.timerMonitorEasyProgram != null)
            {
                // The timer is disarmed before the reference is dropped, because a pending
                // callback could otherwise still fire after Abort.
                this.timerMonitorEasyProgram.Change(-1, -1);
                this.timerMonitorEasyProgram = null;
            }

            if (this.timerWaitCommonOperateFinish != null)
            {
                this.timerWaitCommonOperateFinish.Change(-1, -1);
                this.timerWaitCommonOperateFinish = null;
            }
        }

        /// <summary>
        /// The Execute.
        /// </summary>
        /// <param name="idTargetSource">The idTargetSource<see cref="ushort?"/>.</param>
        /// <param name="idFunctionSource">The idFunctionSource<see cref="string"/>.</param>
        /// <param name="idSequence">The idSequence<see cref="string"/>.</param>
        /// <param name="messageRequest">The messageRequest<see cref="string[]"/>.</param>
        /// <returns>The <see cref="string[]"/>.</returns>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The sequence is registered before dispatch so the handlers can look it up by
            // idSequence. Handlers that finish normally remove it again.
            AddInformationSequence(idSequence, new InformationSequenceSingleActuatorControl(idSequence, idTargetSource, idFunctionSource, this.informationMessageTriggerProcessing));

            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// The ProcessCheckActuatorStatus.
        /// </summary>
        /// <param name="idSequence">The idSequence<see cref="string"/>.</param>
        /// <returns>The <see cref="ResultCheckCommand"/>.</returns>
        private ResultCheckCommand ProcessCheckActuatorStatus(string idSequence)
        {
            StatusResultCheck result = StatusResultCheck.False;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string targetFunctionCheck = Resource_fll.MessageRequestActuator;
            List<string> listDescriptionFunctionCheck = new List<string>();
            listDescriptionFunctionCheck.Clear();
            List<string> listValueFunctionCheck = new List<string>();
            listValueFunctionCheck.Clear();

            // Only these slave types pass. NotCached is accepted as well, so a type that has not
            // been read yet does not block requests.
            if ((this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Actuator) ||
                (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ElectricCylinder) ||
                (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.NotCached) ||
                (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ACServoMotor))
            {
                result = StatusResultCheck.True;
            }
            else
            {
                errorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                // The two empty entries keep the address, machine code and type in the third to
                // fifth positions of the error values.
                listValueFunctionCheck.Add(string.Empty);
                listValueFunctionCheck.Add(string.Empty);
                // The address is formatted with the hexadecimal format string from the resources.
                listValueFunctionCheck.Add(this.VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                listValueFunctionCheck.Add(GetCodeMachine(this.VirtualSlaveMachine));
                listValueFunctionCheck.Add(this.VirtualSlaveMachine.TypeSlaveMachine.ToString());
            }

            return new ResultCheckCommand(result, errorApplication, targetFunctionCheck, listValueFunctionCheck.ToArray(), listDescriptionFunctionCheck.ToArray());
        }

        /// <summary>
        /// The ExecuteStartActuatorData.
        /// </summary>
        /// <param name="idTargetSource">The idTargetSource<see cref="ushort?"/>.</param>
        /// <param name="idFunctionSource">The idFunctionSource<see cref="string"/>.</param>
        /// <param name="idSequence">The idSequence<see cref="string"/>.</param>
        /// <param name="messageRequest">The messageRequest<see cref="string[]"/>.</param>
        /// <returns>The <see cref="string[]"/>.</returns>
        private string[] ExecuteStartActuatorData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Resource_fll.MessageResponseStarted);
            messageResponse.Add(Resource_fll.MessageResponseActuator);
            messageResponse.Add(Resource_fll.MessageResponseData);

            // A request whose sequence was not registered fails with SequenceIdNotFound and echoes
            // the id back.
            if (GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence) is InformationSequenceSingleActuatorControl)
            {
                GetInformationSequence<InformationSequenceSingleActuatorControl>();
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }

                // The pre-check takes element 2 of the request, and its result is then checked
                // against the target in element 1.
                ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatusStart(idSequence, messageRequest[2]);
                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                try
                {
                    // The monitor's own sequence id is the first element after the common fields.
                    // If IndexMessageCommon has four names, for example, the id is read from
                    // messageRequest[4].
                    string idSequenceUnityMonitorStart = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                    TimerCallback timerCallBack = new TimerCallback(GetActuatorStatusPeriodicHandler);
                    // The timer is created disarmed (-1, -1). It is armed only after the monitor
                    // sequence has been registered, so the callback never runs without its
                    // sequence.
                    this.timerAcquireActuatorOperationStatus = new Timer(timerCallBack, idSequenceUnityMonitorStart, -1, -1);
                    // The driver status gateway address is refreshed before the synchronization
                    // periods are set.
                    UpdateAddressSlaveGatewayDriverStatus(idSequence);
                    try
                    {
                        // Every category is registered under the same identifierSynchronization
                        // with the same period as the status monitoring.
                        this.VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, (uint)GetIdCategoryMirrorMonitor(), this.periodSynchronizationStatusActuator);
                        this.VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, 13u, this.periodSynchronizationStatusActuator);
                        // The MirrorMonitor9 category is registered only when it exists for this
                        // slave.
                        if (CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitor9))
                        {
                            this.VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, 270u, this.periodSynchronizationStatusActuator);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while setting the periods is reported as
                        // SetPeriodSynchronizationFailed, with the function id and the target
                        // joined together.
                        throw new MessageTriggerProcessingException(ex, (ushort)ErrorFunction.SetPeriodSynchronizationFailed, messageRequest[1], new string[] { string.Join(Resource_fll.StringInputRangeJoin, new string[] { this.IdFunction, messageRequest[1] }) });
                    }

                    try
                    {
                        InformationSequenceSingleActuatorControl monitor = new InformationSequenceSingleActuatorControl(idSequenceUnityMonitorStart, idTargetSource, idFunctionSource, null);
                        SetInformationSequenceMonitor(idSequenceUnityMonitorStart, monitor, messageRequest[1]);

                        monitor.StatusProcessingSource = StatusProcessingSource.AcquireActuatorOperationStatus;
                        // The notice interval is derived from the synchronization period.
                        monitor.IntervalTimerActuatorStatusNotice = GetIntervalTimerProcessingCheckStatus(this.periodSynchronizationStatusActuator);
                        // The current time becomes the baseline for measuring the interval to the
                        // next status notice.
                        monitor.TimeStampActuatorStatusLastNotice = System.DateTime.Now;
                        // The timer is armed as one-shot because the period is -1. Each expiry
                        // fires once and must be re-armed to continue.
                        this.timerAcquireActuatorOperationStatus.Change(monitor.IntervalTimerActuatorStatusNotice, -1);
                    }
                    catch (Exception ex)
                    {
                        // The monitor sequence is removed on failure so that no monitor is left
                        // registered without a running timer.
                        RemoveInformationSequence(idSequenceUnityMonitorStart);
                        throw new MessageTriggerProcessingException(ex, (ushort)ErrorFunction.SetPeriodSynchronizationFailed, messageRequest[1], new string[] { string.Join(Resource_fll.StringInputRangeJoin, new string[] { this.IdFunction, messageRequest[1] }) });
                    }
                }
                catch (MessageTriggerProcessingException ex)
                {
                    // On any failure the status timer is disarmed and released, so no half-started
                    // monitoring keeps polling.
                    if (this.timerAcquireActuatorOperationStatus != null)
                    {
                        this.timerAcquireActuatorOperationStatus.Change(-1, -1);
                    }

                    this.timerAcquireActuatorOperationStatus = null;
                    throw ex;
                }
            }
            else
            {
                throw new MessageTriggerProcessingException((ushort)ErrorFunction.SequenceIdNotFound, messageRequest[1], new string[] { idSequence });
            }

            // The request sequence is removed only after monitoring has started. The monitor's own
            // sequence stays registered.
            RemoveInformationSequence(idSequence);
            return messageResponse.ToArray();
        }

        /// <summary>
        /// The UpdateAddressSlaveGatewayDriverStatus.
        /// </summary>
        /// <param name="idSequence">The idSequence<see cref="string"/>.</param>
        private void UpdateAddressSlaveGatewayDriverStatus(string idSequence)
        {
            // The driver status address is started only for the Actuator type without PulseDrive
            // support. Otherwise the previous value is kept.
            if ((this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Actuator) && !GetSupportFunctionStatus(idSequence, ObjectSupport.PulseDrive))
            {
                this.addressSlaveGatewayDriverStatus = StartDriverStatus(idSequence);
            }
        }

        /// <summary>
        /// The ExecuteStopActuatorData.
        /// </summary>
        /// <param name="idTargetSource">The idTargetSource<see cref="ushort?"/>.</param>
        /// <param name="idFunctionSource">The idFunctionSource<see cref="string"/>.</param>
        /// <param name="idSequence">The idSequence<see cref="string"/>.</param>
        /// <param name="messageRequest">The messageRequest<see cref="string[]"/>.</param>
        /// <returns>The <see cref="string[]"/>.</returns>
        private string[] ExecuteStopActuatorData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            if (GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence) is InformationSequenceSingleActuatorControl)
            {
                // Commands are stopped before the sequence is removed. The removed sequence is the
                // stop request's own, not the monitor's.
                StopCommandMain();
                RemoveInformationSequence(idSequence);
            }
            else
            {
                throw new MessageTriggerProcessingException((ushort)ErrorFunction.SequenceIdNotFound, messageRequest[1], new string[] { idSequence });
            }

            return new string[] { Resource_fll.MessageResponseStopped, Resource_fll.MessageResponseActuator, Resource_fll.MessageResponseData, };
        }

        /// <summary>
        /// The ExecuteGetActuatorParameter.
        /// </summary>
        /// <param name="idTargetSource">The idTargetSource<see cref="ushort?"/>.</param>
        /// <param name="idFunctionSource">The idFunctionSource<see cref="string"/>.</param>
        /// <param name="idSequence">The idSequence<see cref="string"/>.</param>
        /// <param name="messageRequest">The messageRequest<see cref="string[]"/>.</param>
        /// <returns>The <see cref="string[]"/>.</returns>
        private string[] ExecuteGetActuatorParameter(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The response order is the period, then the speed override, then the cycle time flag.
            // The flag is lower-cased, for example "true" or "false".
            RemoveInformationSequence(idSequence);
            return new string[] { Resource_fll.MessageResponseGot, Resource_fll.MessageResponseActuator, Resource_fll.MessageResponseParameter, this.periodSynchronizationStatusActuator.ToString(), this.rateSpeedOverride.ToString(), this.isUpdateCycletimePeriodic.ToString().ToLower() };
        }
    }
}
