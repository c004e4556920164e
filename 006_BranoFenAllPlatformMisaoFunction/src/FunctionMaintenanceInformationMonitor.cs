using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionMaintenanceInformationMonitor : FunctionProfileSlaveMachine
    {
        private List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessing;

        /// <summary>
        /// Maintenance data can hold several items under one key, which is why this map stores
        /// lists. Encoder maintenance and diagnosis data hold one item per key.
        /// </summary>
        private Dictionary<string, List<DataMaintenance>> dictionaryDataMaintenance;

        private Dictionary<string, DataMaintenance> dictionaryDataEncoderMaintenance;

        private Dictionary<string, DataMaintenance> dictionaryDataDiagnosis;

        private const ushort PeriodSynchronizationMaintenanceDefault = 100;

        private const ushort PeriodSynchronizationDiagnosisDefault = 100;

        private ushort periodSynchronizationMaintenance;

        private ushort periodSynchronizationDiagnosis;

        /// <summary>
        /// This object serves only as a lock target and is never exposed, so no outside code can
        /// take the same lock.
        /// </summary>
        private object identifierSynchronization;

        private Timer timerGettingMaintenance;

        private Timer timerGettingDiagnosis;

        private Timer timerGettingEncoderMaintenance;

        /// <summary>
        /// The low register of a pair sits one address above the high register. For example, a
        /// value whose high word is at address n has its low word at n + 1.
        /// </summary>
        private const int OffsetValueRegisterLow = 1;

        private const int ValueDicisionMultipleItemDateMaintenance = 1;

        /// <summary>
        /// Wait time for encoder FRAM write completion, in milliseconds, so 2000 means two seconds.
        /// </summary>
        private const int TimeWaitWriteCompletionEncoderFram = 2000;

        private Dictionary<SymbolMonitorMaintenance, TypeMaintenanceInformation> dataTypeMaintenanceInformation;

        private string idFunction = string.Empty;

        public override string IdFunction => idFunction;

        public FunctionMaintenanceInformationMonitor(ushort? idTarget, VirtualSlaveMachine VirtualSlaveMachine, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea)
            : base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            // The parameter shadows the inherited VirtualSlaveMachine member, so this check and
            // the subscriptions below act on the argument. Throwing here comes after the base
            // constructor has already run with the null value.
            if (VirtualSlaveMachine == null)
            {
                throw new ArgumentNullException();
            }
            // A missing key or a value that does not parse as a ushort (negative, non-numeric, or
            // above 65535) falls back to a period of 100. The fallback is a literal rather than
            // PeriodSynchronizationMaintenanceDefault, so changing the constant alone does not
            // change this behaviour.
            if (!parametersStartup.ContainsKey(Resource_fll.MessageRequestMaintenance) || !ushort.TryParse(parametersStartup[Resource_fll.MessageRequestMaintenance], out periodSynchronizationMaintenance))
            {
                periodSynchronizationMaintenance = 100;
            }
            // Same fallback rule as the maintenance period: a missing or unparsable value gives
            // 100, written as a literal and not read from PeriodSynchronizationDiagnosisDefault.
            if (!parametersStartup.ContainsKey(Resource_fll.MessageRequestDiagnosis) || !ushort.TryParse(parametersStartup[Resource_fll.MessageRequestDiagnosis], out periodSynchronizationDiagnosis))
            {
                periodSynchronizationDiagnosis = 100;
            }
            identifierSynchronization = new object();
            idFunction = IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString();
            // Five handlers are attached here, but the finalizer detaches only CommandResultNotice
            // and TransmissionRegistersProgress. Any handler added or removed here needs a
            // matching change there so the two lists stay in step.
            VirtualSlaveMachine.CommandResultNotice += CommandResultNoticeEventHandler;
            VirtualSlaveMachine.Command2ResultNotice += Command2ResultNoticeEventHandler;
            VirtualSlaveMachine.ReadingRegistersProgress += ReadingRegistersProgressEventHandler;
            VirtualSlaveMachine.TransmissionRegistersProgress += TransmissionRegistersProgressEventHandler;
            VirtualSlaveMachine.EncoderAregParameterControlResultNotice += EncoderAregParameterControlResultNoticeEventHandler;
            dictionaryDataMaintenance = new Dictionary<string, List<DataMaintenance>>();
            dictionaryDataMaintenance.Clear();
            dictionaryDataEncoderMaintenance = new Dictionary<string, DataMaintenance>();
            dictionaryDataEncoderMaintenance.Clear();
            dictionaryDataDiagnosis = new Dictionary<string, DataMaintenance>();
            dictionaryDataDiagnosis.Clear();
            // Several symbols share one category: Odom, Odom_r and Tlmt all map to
            // ODOM_MOVEMENT_AMOUNT, Odo2/Odo2_r and Odo3/Odo3_r share their position categories,
            // and Tlmx and Ttlm reuse the LDMX and TLDM categories. A lookup by category can
            // therefore match more than one symbol, so a reverse map cannot be built from this
            // table without handling duplicates.
            dataTypeMaintenanceInformation = new Dictionary<SymbolMonitorMaintenance, TypeMaintenanceInformation>
            {
                { SymbolMonitorMaintenance.Tlmc, TypeMaintenanceInformation.TLMC_SET_OF_COMMUNICATION },
                { SymbolMonitorMaintenance.Odom, TypeMaintenanceInformation.ODOM_MOVEMENT_AMOUNT },
                { SymbolMonitorMaintenance.Odom_r, TypeMaintenanceInformation.ODOM_MOVEMENT_AMOUNT },
                { SymbolMonitorMaintenance.Fmax, TypeMaintenanceInformation.FMAX_MAXIMUM_CLIENT_FORCE },
                { SymbolMonitorMaintenance.Vmax, TypeMaintenanceInformation.VMAX_MAXIMUM_CURRENT },
                { SymbolMonitorMaintenance.Mmax, TypeMaintenanceInformation.MMAX_MAXIMUM_AMOUNT_OF_MEANDERING },
                { SymbolMonitorMaintenance.Cmax, TypeMaintenanceInformation.CMAX_MAXIMUM_INSTRUCTION_PULSE_COUNT },
                { SymbolMonitorMaintenance.Ttim, TypeMaintenanceInformation.TTIM_ACCUMULATION_TIME },
                { SymbolMonitorMaintenance.Emgc, TypeMaintenanceInformation.EMGC_NUMBER_OF_SUBSCIPTIONS },
                { SymbolMonitorMaintenance.Temp, TypeMaintenanceInformation.TEMP_MAXIMUM_INERNAL_TEMPERATURE },
                { SymbolMonitorMaintenance.Ttpm, TypeMaintenanceInformation.TTPM_ACCUMULATED_TEMPERATURE_ABOVE_ALARM_THRESHOLD },
                { SymbolMonitorMaintenance.Admx, TypeMaintenanceInformation.ADMX_MAXIMUM_AD_CONVERTED_VALUE },
                { SymbolMonitorMaintenance.Tarm, TypeMaintenanceInformation.TARM_ACCUMULATED_TIME_OF_AMP_ALARM },
                { SymbolMonitorMaintenance.Tacm, TypeMaintenanceInformation.TACM_ACCUMULATED_TIME_OF_CM_ALARM },
                { SymbolMonitorMaintenance.Olmx, TypeMaintenanceInformation.OLMX_MAXIMUM_OVERLOAD_VALUE },
                { SymbolMonitorMaintenance.Tolm, TypeMaintenanceInformation.TOLM_ACCUMULATED_TIME_OF_OVERLOAD_ALARM },
                { SymbolMonitorMaintenance.Tlm2, TypeMaintenanceInformation.TLM2_USE_TIME_2 },
                { SymbolMonitorMaintenance.Odo2, TypeMaintenanceInformation.ODO2_POSITION_EXCLUSION_AMOUNT },
                { SymbolMonitorMaintenance.Odo2_r, TypeMaintenanceInformation.ODO2_POSITION_EXCLUSION_AMOUNT },
                { SymbolMonitorMaintenance.Timn, TypeMaintenanceInformation.TIMN_MINISTE_TIMER_COUNT },
                { SymbolMonitorMaintenance.Tfmx, TypeMaintenanceInformation.TFMX_MAXIMUM_CLIENT_FORCE_OCCURRENCE_TIME },
                { SymbolMonitorMaintenance.Tvmx, TypeMaintenanceInformation.TVMX_MAXIMUM_CURRENT_OCCURRENCE_TIME },
                { SymbolMonitorMaintenance.Tmmx, TypeMaintenanceInformation.TMMX_MANE_RING_MAXIMUM_AMOUNT_OCCURRENCE_TIME },
                { SymbolMonitorMaintenance.Tcmx, TypeMaintenanceInformation.TCMX_MAXIMUM_INPUT_PULSE_COUNT_OCCURRENCE_TIME },
                { SymbolMonitorMaintenance.Tlm3, TypeMaintenanceInformation.TLM3_USE_TIME_3 },
                { SymbolMonitorMaintenance.Odo3, TypeMaintenanceInformation.ODO3_POSITION_EXCLUSION_AMOUNT },
                { SymbolMonitorMaintenance.Odo3_r, TypeMaintenanceInformation.ODO3_POSITION_EXCLUSION_AMOUNT },
                { SymbolMonitorMaintenance.Acht, TypeMaintenanceInformation.ACHT_ACCUMULATIVE_VALUE },
                { SymbolMonitorMaintenance.Tfan, TypeMaintenanceInformation.TFAN_FAN_OPERATIING_TIME },
                { SymbolMonitorMaintenance.Caoc, TypeMaintenanceInformation.CAOC_ACCUMULATED_OPERATION_COUNT },
                { SymbolMonitorMaintenance.Caoh, TypeMaintenanceInformation.CAOH_ACCUMULATIVE_OPERATIINO_OPERATION_TIME },
                { SymbolMonitorMaintenance.Camv, TypeMaintenanceInformation.CAMV_ACCUMULATED_TRAVEL_DISTANCE },
                { SymbolMonitorMaintenance.Tmp2, TypeMaintenanceInformation.TMP2_MAXIMUM_INTERNAL_TEMPERATURE_2 },
                { SymbolMonitorMaintenance.Ttp2, TypeMaintenanceInformation.TTP2_ACCUMULATED_TEMPERATURE_OVER_ALARM_THRASHOLD_2 },
                { SymbolMonitorMaintenance.Tmp3, TypeMaintenanceInformation.TMP3_MAXIMUM_INTANER_TEMPERATURE_3 },
                { SymbolMonitorMaintenance.Cets, TypeMaintenanceInformation.CETS_TRANSMIT_ERROR_RESEND },
                { SymbolMonitorMaintenance.Mntf, TypeMaintenanceInformation.MNTF_TROUBLE_FREE_RECORD },
                { SymbolMonitorMaintenance.Ldmx, TypeMaintenanceInformation.LDMX_MAXIMUM_CURRENT_DEVIATION_VALUE },
                { SymbolMonitorMaintenance.Tldm, TypeMaintenanceInformation.TLDM_ACCUMULATED_TIME_OF_CURRENT_DEVIATION_ALARM },
                { SymbolMonitorMaintenance.Cpst, TypeMaintenanceInformation.CPST_PLS_STEP_LOST },
                { SymbolMonitorMaintenance.Cprs, TypeMaintenanceInformation.CPRS_PLS_STEP_LOST_INDEX_COUNT },
                { SymbolMonitorMaintenance.Cped, TypeMaintenanceInformation.CPED_ENCODER_DISCONNECT },
                { SymbolMonitorMaintenance.Cpjo, TypeMaintenanceInformation.CPJO_COLLISION_DETECTION },
                { SymbolMonitorMaintenance.Cpjn, TypeMaintenanceInformation.CPJN_COLLISION_DETECTED_NUMBER },
                { SymbolMonitorMaintenance.Cljo, TypeMaintenanceInformation.CLJO_ENCODER_COMMUNICATION_ERROR },
                { SymbolMonitorMaintenance.Cljn, TypeMaintenanceInformation.CLJN_ENCODER_COMMUNICATION_ERROR_NUMBER },
                { SymbolMonitorMaintenance.Vomx, TypeMaintenanceInformation.VOMX_MAXIMUM_OVERVOLTAGE_VALUE },
                { SymbolMonitorMaintenance.Iomx, TypeMaintenanceInformation.IOMX_MAXIMUM_CURRENT_OVERCURRENT_VALUE },
                { SymbolMonitorMaintenance.Lomx, TypeMaintenanceInformation.LOMX_MAXIMUM_ENCODER_CABLE_LENGTH },
                { SymbolMonitorMaintenance.Eclf, TypeMaintenanceInformation.ECLF_TROUBLE_FREE_RECORD_IN_ENCODER_CLM },
                { SymbolMonitorMaintenance.Ecl2, TypeMaintenanceInformation.ECL2_USE_TIME_2_IN_ENCODER_CL },
                { SymbolMonitorMaintenance.Powc, TypeMaintenanceInformation.POWC_POWER_ON_COUNT },
                { SymbolMonitorMaintenance.Sdrc, TypeMaintenanceInformation.SDRC_SET_OF_SERVO_DRIVERS_DEVICE_ROLLCALL },
                { SymbolMonitorMaintenance.Rcrc, TypeMaintenanceInformation.RCRC_NUMBER_OF_FORCE_SLIP_RECOVER_COMMAND },
                { SymbolMonitorMaintenance.Dohc, TypeMaintenanceInformation.DOHC_DRIVING_PERIOD_ACCUMULAITON },
                { SymbolMonitorMaintenance.Dbrc, TypeMaintenanceInformation.DBRC_NUMBER_OF_DRIVING_BREAK_INSTRUCTION },
                { SymbolMonitorMaintenance.Tlmx, TypeMaintenanceInformation.LDMX_MAXIMUM_CURRENT_DEVIATION_VALUE },
                { SymbolMonitorMaintenance.Ttlm, TypeMaintenanceInformation.TLDM_ACCUMULATED_TIME_OF_CURRENT_DEVIATION_ALARM },
                { SymbolMonitorMaintenance.Tlmt, TypeMaintenanceInformation.ODOM_MOVEMENT_AMOUNT }
            };
            // Each registration is a tuple of (verb, target, item). A check callback guards the
            // executor, and null means no check is made. Check requests and get-function-status
            // register null, so they can run before polling has started. Start, stop, get, set and
            // reset are gated by the maintenance or diagnosis status check that matches their
            // target.
            informationMessageTriggerProcessing = new List<FunctionProfile.InformationMessageTriggerProcessing>();
            informationMessageTriggerProcessing.Clear();
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestStart, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestData, ProcessCheckMaintenanceStatus, ExecuteStartMaintenanceData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestStart, Resource_fll.MessageRequestDiagnosis, Resource_fll.MessageRequestData, ProcessCheckDiagnosisStatus, ExecuteStartDiagnosisData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestStop, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestData, ProcessCheckMaintenanceStatus, ExecuteStopMaintenanceData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestStop, Resource_fll.MessageRequestDiagnosis, Resource_fll.MessageRequestData, ProcessCheckDiagnosisStatus, ExecuteStopDiagnosisData);
            // Get-function-status has no guard because it reports the state of the function
            // itself, not that of a polling target.
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestFunction, Resource_fll.MessageRequestStatus, null, GetFunctionStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestParameter, ProcessCheckMaintenanceStatus, ExecuteGetMaintenanceParameter);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestStatus, ProcessCheckMaintenanceStatus, ExecuteGetMaintenanceStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestAttribute, ProcessCheckMaintenanceStatus, ExecuteGetMaintenanceAttribute);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestData, ProcessCheckMaintenanceStatus, ExecuteGetMaintenanceData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestDiagnosis, Resource_fll.MessageRequestParameter, ProcessCheckDiagnosisStatus, ExecuteGetDiagnosisParameter);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestDiagnosis, Resource_fll.MessageRequestStatus, ProcessCheckDiagnosisStatus, ExecuteGetDiagnosisStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestDiagnosis, Resource_fll.MessageRequestAttribute, ProcessCheckDiagnosisStatus, ExecuteGetDiagnosisAttribute);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestDiagnosis, Resource_fll.MessageRequestData, ProcessCheckDiagnosisStatus, ExecuteGetDiagnosisData);
            // The check verbs have no guard of their own because they are the status queries;
            // gating them on the status check would make them depend on the result they report.
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestStatus, null, ExecuteCheckMaintenanceStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestData, null, ExecuteCheckMaintenanceData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestDiagnosis, Resource_fll.MessageRequestStatus, null, ExecuteCheckDiagnosisStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestData, ProcessCheckMaintenanceStatus, ExecuteSetMaintenanceData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestDiagnosis, Resource_fll.MessageRequestData, ProcessCheckDiagnosisStatus, ExecuteSetDiagnosisData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestReset, Resource_fll.MessageRequestMaintenance, Resource_fll.MessageRequestData, ProcessCheckMaintenanceStatus, ExecuteResetMaintenanceData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestReset, Resource_fll.MessageRequestDiagnosis, Resource_fll.MessageRequestData, ProcessCheckDiagnosisStatus, ExecuteResetDiagnosisData);
        }

        /// <summary>
        /// The finalizer stops polling and every open sequence through Abort, then detaches
        /// handlers from the slave machine. Each step swallows its own exceptions, because an
        /// exception escaping a finalizer would end the process.
        /// </summary>
        ~FunctionMaintenanceInformationMonitor()
        {
            Abort();
            try
            {
                VirtualSlaveMachine.CommandResultNotice -= CommandResultNoticeEventHandler;
                VirtualSlaveMachine.TransmissionRegistersProgress -= TransmissionRegistersProgressEventHandler;
                // The timer fields are only set to null here, not disposed. Any disposing of the
                // timers has to happen inside the stop routines that Abort calls.
                timerGettingDiagnosis = null;
                timerGettingMaintenance = null;
                timerGettingEncoderMaintenance = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each stop step sits in its own try block, so a failure while stopping maintenance
        /// polling still lets diagnosis polling stop and every sequence be aborted. Exceptions are
        /// discarded, and callers get no signal that a step failed.
        /// </summary>
        public override void Abort()
        {
            try
            {
                ProcessStopMaintenanceData();
            }
            catch
            {
            }
            try
            {
                ProcessStopDiagnosisData();
            }
            catch
            {
            }
            try
            {
                // Abort(key) runs while the sequence dictionary is being enumerated. If Abort(key)
                // removes the entry, the enumerator throws, the catch ends the loop, and the
                // remaining sequences stay open.
                foreach (string key in GetInformationSequence<FunctionProfile.InformationSequence>().Keys)
                {
                    Abort(key);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every call registers a new sequence under idSequence before dispatching, so the trigger
        /// table built in the constructor is shared by all sequences. Whether a repeated idSequence
        /// replaces or conflicts with an existing entry depends on AddInformationSequence.
        /// </summary>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The sequence has to be registered before ExecuteMessageCommunicationProcess runs,
            // because the dispatch resolves handlers through the sequence stored under idSequence.
            AddInformationSequence(idSequence, new InformationSequenceMaintenanceInformationMonitor(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing));

            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }
    }
}
