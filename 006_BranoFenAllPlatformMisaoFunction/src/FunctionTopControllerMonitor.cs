using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionTopControllerMonitor : FunctionProfileSlaveMachine
    {
        public override string IdFunction { get { return idFunction; } }

        private string idFunction = string.Empty;
        private List<FunctionProfile.InformationMessageTriggerProcessing>? informationMessageTriggerProcessing = null;
        private List<string> listDataNameGatewayInput = new List<string>();
        private List<string> listDataNameGatewayOutput = new List<string>();
        private ushort periodSynchronizationDataInputOutput = 0;
        private System.Threading.Timer? timerAcquisitionDataPeriodic = null;
        private int decimalPlacesPositionData = 0;
        private bool canExecuteSoftwareResetAuto = false;
        private SignalsSelectableIo[]? signalsSelectableIo = null;
        private AttributeDataNetwork[]? attributeDataNetworkInput = null;
        private AttributeDataNetwork[]? attributeDataNetworkOutput = null;
        private string[] symbolInputPortAllocation = null;
        private string[] symbolOutputPortAllocation = null;
        private string[] symbolFieldBusMonitorRegister = null;
        private string[] symbolFieldBusControlRegister = null;
        private object identifierSynchronization = null;
        private object objectLockGetAttributeDataNetworkController = null;
        private const ushort PeriodSynchronizationDataInputOutputDefault = 100;

        private const int MaskTypeNetworkGateway = 0x01000000;
        private const int MaskTypeNetworkControllerSupportedServoPress = 0x00010000;

        private const int DigitDecimalPlacePositionNowCurrentFeedback = 1;
        private const int DigitDecimalPlaceTypeDataSpeedLoad = 2;
        private const int DigitDecimalPlaceValidModeFullDirect = 2;
        private const int DigitDecimalPlaceValidModeHalfDirect = 1;
        private const int DigitDecimalPlaceCommandValue = 2;
        private const int DigitDecimalPlaceElectoricEnergy = 2;
        private const int CountRangeValidDataPositionNormal = 1;
        private const int DefaultValueCounterAllocationSignal = 3;
        private const uint ValueUpperLimitLimitationCurrentPressUsingDpow = 178;
        private const int ValueMinimumLoadPress = 1;
        private const int LengthBitsUnl = 3;
        private const int ValueMinimumNumberProgramTarget = 0;
        private const uint CodeSupport96000001 = 0x96000001;
        private const int ConditionPowerSupplyUnitStatus4FieldbusAssignment = 5;
        /// <summary>
        /// Bits 7, 6, 5 and 2 are set, while the shift below is 5. For example, a byte of 0xFF
        /// masked gives 0xE5, and shifting right by 5 gives 7; the kept bit 2 is dropped by the
        /// shift.
        /// </summary>
        private const byte MaskUnitNumberEwsOps = 0b11100101;
        private const int BitShiftCountUnitNumberEwsOps = 5;
        /// <summary>
        /// Keeps the low five bits, so the item ranges from 0 to 31.
        /// </summary>
        private const byte MaskMonitorItemEwsOps = 0b00011111;
        private TypeUnitForce typeUnitForce;

        public FunctionTopControllerMonitor(ushort? idTarget, VirtualSlaveMachine VirtualSlaveMachine, VirtualFile? virtualFile, VirtualDb? virtualDb, Dictionary<string, string>? parametersStartup, Dictionary<string, string>? parametersNormal, string pathDirectoryApplicationAssembly, string? pathDirectoryApplicationArea) : base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            // The null checks come before the event subscriptions below. A missing slave machine
            // would otherwise fail later with a less specific exception.
            if (VirtualSlaveMachine == null || virtualDb == null)
            {
                throw new System.ArgumentNullException();
            }
            // A missing key or a value that does not parse as a ushort gives the 100 default. The
            // same resource token that names I/O requests is used here as the startup key for the
            // sync period. A null startup dictionary throws here, because only the slave machine
            // and database are null-checked above.
            if (!parametersStartup.ContainsKey(Properties.Resource_fll.MessageRequestIo) || !ushort.TryParse(parametersStartup[Properties.Resource_fll.MessageRequestIo], out periodSynchronizationDataInputOutput))
            {
                periodSynchronizationDataInputOutput = FunctionTopControllerMonitor.PeriodSynchronizationDataInputOutputDefault;
            }
            idFunction = IdFunctionFunctionLayer.TopControllerMonitor.ToString();
            // These handlers are removed again in the finalizer. Any new subscription added here
            // needs a matching removal there.
            VirtualSlaveMachine.CommandResultNotice += this.CommandResultNoticeEventHandler;
            VirtualSlaveMachine.Command2ResultNotice += this.Command2ResultNoticeEventHandler;
            VirtualSlaveMachine.ReadingRegistersProgress += this.ReadingRegistersProgressEventHandler;
            VirtualSlaveMachine.TransmissionRegistersProgress += this.TransmissionRegistersProgressEventHandler;
            identifierSynchronization = new object();
            objectLockGetAttributeDataNetworkController = new object();
            informationMessageTriggerProcessing = new List<InformationMessageTriggerProcessing>();
            // Each trigger row pairs a command, target and item token with an optional check and
            // an executor. Get function status and check I/O status pass a null check, so they run
            // regardless of the device type.
            informationMessageTriggerProcessing.Clear();
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Properties.Resource_fll.MessageRequestStart, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestData, ProcessCheckIoStatus, new MainProcessExecuteDelegate(ExecuteStartIoData));
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Properties.Resource_fll.MessageRequestStop, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestData, ProcessCheckIoStatus, new MainProcessExecuteDelegate(ExecuteStopIoData));
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus, null, GetFunctionStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestParameter, ProcessCheckIoStatus, new MainProcessExecuteDelegate(ExecuteGetIoParameter));
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestStatus, ProcessCheckIoStatus, new MainProcessExecuteDelegate(ExecuteGetIoStatus));
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestAttribute, ProcessCheckIoStatus, new MainProcessExecuteDelegate(ExecuteGetIoAttribute));
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestData, ProcessCheckIoStatus, new MainProcessExecuteDelegate(ExecuteGetIoData));
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestAllocation, ProcessCheckIoStatus, new MainProcessExecuteDelegate(ExecuteGetIoAllocation));
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Properties.Resource_fll.MessageRequestCheck, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestStatus, null, new MainProcessExecuteDelegate(ExecuteCheckIoStatus));
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestData, ProcessCheckIoStatus, new MainProcessExecuteDelegate(ExecuteSetIoData));
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestIo, Properties.Resource_fll.MessageRequestAllocation, ProcessCheckIoStatus, new MainProcessExecuteDelegate(ExecuteSetIoAllocation));
            // The input and output port tables hold 16 symbols each, 00 to 15. The fieldbus tables
            // hold 17 symbols each: hex digits 0 to F plus X. Code that indexes these arrays must
            // keep to those lengths.
            symbolInputPortAllocation = new string[] { Properties.Resource_fll.SymbolPi00, Properties.Resource_fll.SymbolPi01, Properties.Resource_fll.SymbolPi02, Properties.Resource_fll.SymbolPi03, Properties.Resource_fll.SymbolPi04, Properties.Resource_fll.SymbolPi05, Properties.Resource_fll.SymbolPi06, Properties.Resource_fll.SymbolPi07, Properties.Resource_fll.SymbolPi08, Properties.Resource_fll.SymbolPi09, Properties.Resource_fll.SymbolPi10, Properties.Resource_fll.SymbolPi11, Properties.Resource_fll.SymbolPi12, Properties.Resource_fll.SymbolPi13, Properties.Resource_fll.SymbolPi14, Properties.Resource_fll.SymbolPi15 };
            symbolOutputPortAllocation = new string[] { Properties.Resource_fll.SymbolPo00, Properties.Resource_fll.SymbolPo01, Properties.Resource_fll.SymbolPo02, Properties.Resource_fll.SymbolPo03, Properties.Resource_fll.SymbolPo04, Properties.Resource_fll.SymbolPo05, Properties.Resource_fll.SymbolPo06, Properties.Resource_fll.SymbolPo07, Properties.Resource_fll.SymbolPo08, Properties.Resource_fll.SymbolPo09, Properties.Resource_fll.SymbolPo10, Properties.Resource_fll.SymbolPo11, Properties.Resource_fll.SymbolPo12, Properties.Resource_fll.SymbolPo13, Properties.Resource_fll.SymbolPo14, Properties.Resource_fll.SymbolPo15 };
            symbolFieldBusMonitorRegister = new string[] { Properties.Resource_fll.SymbolFbr0, Properties.Resource_fll.SymbolFbr1, Properties.Resource_fll.SymbolFbr2, Properties.Resource_fll.SymbolFbr3, Properties.Resource_fll.SymbolFbr4, Properties.Resource_fll.SymbolFbr5, Properties.Resource_fll.SymbolFbr6, Properties.Resource_fll.SymbolFbr7, Properties.Resource_fll.SymbolFbr8, Properties.Resource_fll.SymbolFbr9, Properties.Resource_fll.SymbolFbrA, Properties.Resource_fll.SymbolFbrB, Properties.Resource_fll.SymbolFbrC, Properties.Resource_fll.SymbolFbrD, Properties.Resource_fll.SymbolFbrE, Properties.Resource_fll.SymbolFbrF, Properties.Resource_fll.SymbolFbrX };
            symbolFieldBusControlRegister = new string[] { Properties.Resource_fll.SymbolFbw0, Properties.Resource_fll.SymbolFbw1, Properties.Resource_fll.SymbolFbw2, Properties.Resource_fll.SymbolFbw3, Properties.Resource_fll.SymbolFbw4, Properties.Resource_fll.SymbolFbw5, Properties.Resource_fll.SymbolFbw6, Properties.Resource_fll.SymbolFbw7, Properties.Resource_fll.SymbolFbw8, Properties.Resource_fll.SymbolFbw9, Properties.Resource_fll.SymbolFbwA, Properties.Resource_fll.SymbolFbwB, Properties.Resource_fll.SymbolFbwC, Properties.Resource_fll.SymbolFbwD, Properties.Resource_fll.SymbolFbwE, Properties.Resource_fll.SymbolFbwF, Properties.Resource_fll.SymbolFbwX };
        }

        /// <summary>
        /// Stops monitoring and all sequences before detaching from the slave machine events.
        /// Errors are swallowed because an exception from a finalizer would end the process.
        /// </summary>
        ~FunctionTopControllerMonitor()
        {
            Abort();
            try
            {
                VirtualSlaveMachine.CommandResultNotice -= this.CommandResultNoticeEventHandler;
                VirtualSlaveMachine.Command2ResultNotice -= this.Command2ResultNoticeEventHandler;
                VirtualSlaveMachine.ReadingRegistersProgress -= this.ReadingRegistersProgressEventHandler;
                VirtualSlaveMachine.TransmissionRegistersProgress -= this.TransmissionRegistersProgressEventHandler;
                // Only the reference is dropped here. Stopping the timer is left to the monitor
                // stop call in Abort above.
                timerAcquisitionDataPeriodic = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each phase has its own catch, so a failure stopping the I/O monitor still lets every
        /// open sequence be aborted.
        /// </summary>
        public override void Abort()
        {
            try
            {
                // An empty sequence id is passed with the true flag, because no single request
                // owns the stop issued during teardown.
                StopIoMonitor(string.Empty, true);
            }
            catch
            {
            }
            try
            {
                // The loop walks the sequence key collection directly. Whether aborting a sequence
                // changes that collection while it is enumerated is not shown; if it does, the
                // exception ends the loop and is swallowed by the catch.
                foreach (string idSequence in this.GetInformationSequence<FunctionProfile.InformationSequence>().Keys)
                {
                    Abort(idSequence);
                }
            }
            catch
            {
            }
        }

        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The sequence is registered before the message is processed, so the trigger list is
            // already attached when dispatch looks the sequence up by id.
            this.AddInformationSequence(idSequence, new InformationSequenceTopControllerMonitor(idSequence, idTargetSource, idFunctionSource, this.informationMessageTriggerProcessing));
            return this.ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// Precondition check that the constructor attaches to every I/O trigger except the I/O
        /// status check. It decides from the connected device type alone, so it gives the same
        /// answer for any sequence id.
        /// </summary>
        private FunctionProfile.ResultCheckCommand ProcessCheckIoStatus(string idSequence)
        {
            StatusResultCheck statusResultCheck = StatusResultCheck.True;
            ErrorApplication errorApplication = ErrorApplication.Non;
            string key = Properties.Resource_fll.MessageRequestIo;
            List<string> listBodyMessageRequest = new List<string>();
            listBodyMessageRequest.Clear();
            List<string> listBodyMessageResponse = new List<string>();
            listBodyMessageResponse.Clear();
            // Only the electric cylinder monitor module types skip both checks below and always
            // pass. Any other device type must be a Controller whose control method has bit 0 set.
            if (TypeSlaveMachine.ModuleElectricCylinderMonitor != VirtualSlaveMachine.TypeSlaveMachine &&
                TypeSlaveMachine.ModuleElectricCylinderMonitor1 != VirtualSlaveMachine.TypeSlaveMachine &&
                TypeSlaveMachine.ModuleElectricCylinderMonitor2 != VirtualSlaveMachine.TypeSlaveMachine &&
                TypeSlaveMachine.ModuleElectricCylinderMonitor3 != VirtualSlaveMachine.TypeSlaveMachine)
            {
                if (TypeSlaveMachine.Controller == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // Bit 0 of the control method value is tested as a flag. For example, a value
                    // of 2 gives 2 & 1 = 0, so the request is refused as an unsupported process
                    // even though the device is a Controller.
                    if (((int)VirtualSlaveMachine.MethodControlSlaveMachine & 1) == 0)
                    {
                        statusResultCheck = StatusResultCheck.False;
                        errorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        // The two empty strings keep the processing type in the third body
                        // position. The type-mismatch branch below uses the same leading layout.
                        listBodyMessageResponse.Add(string.Empty);
                        listBodyMessageResponse.Add(string.Empty);
                        listBodyMessageResponse.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestIo, string.Empty, string.Empty));
                    }
                }
                else
                {
                    // A device type that is neither a monitor module nor a Controller fails with
                    // an impropriety error. The response carries the slave address, the machine
                    // code and the type name, so the sender can see which device was rejected.
                    statusResultCheck = StatusResultCheck.False;
                    errorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                    listBodyMessageResponse.Add(string.Empty);
                    listBodyMessageResponse.Add(string.Empty);
                    listBodyMessageResponse.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    listBodyMessageResponse.Add(GetCodeMachine(VirtualSlaveMachine));
                    listBodyMessageResponse.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
            }
            // The request body is always empty here. On success the response body is empty too,
            // and the key is always the I/O request token.
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, errorApplication, key, listBodyMessageResponse.ToArray(), listBodyMessageRequest.ToArray());
        }
    }
}
