namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    // Error codes that the functions layer names under these groups and sends as ushort codes in its
    // error replies (MessageTriggerProcessingException). They lie in the request-aborted range
    // 0xC800-0xCDFF of 001's CodeErrorLevel; a name that ends in a 5-digit number carries that code.
    // ExceptionCategory and ExceptionLocation are OR-ed with a detail code: the category gives the
    // range, a location adds nothing.
    internal static class ErrorCode
    {
        internal const ushort RequiredMachineStop_51460 = 0xC904;
        internal const ushort DevelopmentProcessFatalEroor_51840 = 0xCA80;
        internal const ushort NumValueOutsideSetupRange_51297 = 0xC861;
        internal const ushort NumValueOutOfOrder_51296 = 0xC860;
        internal const ushort NoTargetInformationData_51873 = 0xCAA1;
        internal const ushort ExceedsRegistrationCapacity_51874 = 0xCAA2;
        internal const ushort NotRegisteredMachineProcess_52480 = 0xCD00;
        internal const ushort AddFailureNumberInformationAdjusted_50243 = 0xC443;
        internal const ushort ERR_INVALID_FORMAT_MONITOR_BUFFERING_EXTENSION = 0xC940;
        internal const ushort ERR_INVALID_DATA_MONITOR_BUFFERING_CHANNEL_INFO = 0xC941;
        internal const ushort DoNotDefineContent = 0xC942;
        internal const ushort ParameterUserIsNotDefined = 0xC943;
        internal const ushort DataTypeDoesNotMatch = 0xC944;
        internal const ushort DataOutOfRange = 0xC945;
    }
    internal static class ErrorDaemon
    {
        internal const ushort ResultDistributeLackInformationSequenceFetchList = 0xC946;
        internal const ushort ResultDistributeIncreaseCommunicationData = 0xC947;
        internal const ushort InitializeResultDistributeIncreaseCommunicationData = 0xC948;
        internal const ushort ResultDistributeInformationSequenceCanNotBeFoundOptionMissingRequest = 0xC949;
        internal const ushort ResultDistributeSettingFailedSizeAreaExceeded = 0xC94A;
        internal const ushort ResultDistributeExecutionFailurePerformingConversionData = 0xC94B;
        internal const ushort ResultDistributeSlaveMachineReturnNonResponse = 0xC94C;
    }
    internal static class ItemErrQueMisao
    {
        internal const ushort CannotCalculateCycletime = 0xC94D;
        internal const ushort NotExistDesignationParameter = 0xC94E;
        internal const ushort SpeedExceedsCarriableMaximumSpeed = 0xC94F;
        internal const ushort UserCanceledExecutionRequest = 0xC950;
        internal const ushort ExceedsStoppableAcceleration = 0xC951;
        internal const ushort InvalidValueRange = 0xC952;
        internal const ushort InvalidRangeOutsideStrokeLength = 0xC953;
        internal const ushort StartEndCoordinatesNotDifference = 0xC954;
        internal const ushort ShortestTaktTimeCalculationFailed = 0xC955;
        internal const ushort TargetCoordinatesRetrievalFailed = 0xC956;
        internal const ushort MachineTuningLibraryNotLoaded = 0xC957;
    }
    internal static class ResultCode
    {
        internal const ushort ProcessingExceptionErrorFramework = 0xC958;
        internal const ushort ParameterInsufficient = 0xC959;
        internal const ushort DataRangeOutError = 0xC95A;
        internal const ushort CanNotGetSystemParameter = 0xC95B;
        internal const ushort ExchangeProcessingException = 0xC95C;
        internal const ushort UnsupportedMachine = 0xC95D;
        internal const ushort OutRangeValueProgramError = 0xC95E;
    }
    internal static class ErrorProcessing
    {
        internal const ushort UnmatchesMainteData = 0xC95F;
        internal const ushort ReadOnlyMemoryWritten = 0xC960;
        internal const ushort Int16tOverMaintenanceData = 0xC961;
        internal const ushort Int16tUnderMaintenanceData = 0xC962;
        internal const ushort OverMaintenanceData = 0xC963;
        internal const ushort UnderMaintenanceData = 0xC964;
        internal const ushort Int32tOverMaintenanceData = 0xC965;
        internal const ushort Int32tUnderMaintenanceData = 0xC966;
        internal const ushort SetMaintenanceDataFormatImpropriety = 0xC967;
        internal const ushort DataMaintenanceAreaImpropriety = 0xC968;
        internal const ushort UnmatchesMaintenanceDataCorrespond = 0xC969;
        internal const ushort InformationResponseMessageNone = 0xC96A;
        internal const ushort RegisterWriteFailed = 0xC96B;
    }
    internal static class MessageCodeCommon
    {
        internal const ushort T803 = 0xC96C;
        internal const ushort T201 = 0xC96D;
        internal const ushort TCD0 = 0xC96E;
        internal const ushort T7F0 = 0xC96F;
        internal const ushort T7F1 = 0xC970;
        internal const ushort CodeStartedFunctionDeviceSpecify8025 = 0xC971;
        internal const ushort CodeSuppliedValueImproper91BBF = 0xC972;
        internal const ushort CodeFormatInvalid91BBD = 0xC973;
        internal const ushort CodeAccessingServedFunctionDevice91B1C = 0xC974;
        internal const ushort CodeNotMatchFunctionTarget916C8 = 0xC975;
        internal const ushort CodeExceedMaximumNumberPositionDataCandidate91BC1 = 0xC976;
        internal const ushort CodeCanNotWriteTextMessage91B11 = 0xC977;
        internal const ushort CodeNotExecutableModeMachine91BC2 = 0xC978;
        internal const ushort CodeCanNotAccessEditTargetFile91BB2 = 0xC979;
        internal const ushort CodeUnfulfilledConditionExecution91B4F = 0xC97A;
        internal const ushort CodeFailedAbsoluteUnitProcess91B89 = 0xC97B;
        internal const ushort CodeNotSupportedSlaveMachinePositionData = 0xC97C;
        internal const ushort CodeStateTransitionMiss91C40 = 0xC97D;
    }
    internal static class IdError
    {
        internal const ushort ErrorTargetCommunicationSend = 0xC97E;
        internal const ushort ErrorFunctionProcessNotAvailable = 0xC97F;
        internal const ushort ErrorNumberPositionNotAvailable = 0xC980;
        internal const ushort ErrorNumberPressProgramNotAvailable = 0xC981;
    }
    internal static class ErrorApplicationCodeCommon
    {
        internal const ushort ExecutionForbiddenProcessParallelRunning = 0xC982;
        internal const ushort CommunicationErrorInstruction = 0xC983;
        internal const ushort TargetForProcessingNotSpecified = 0xC984;
        internal const ushort CommunicationErrorAccessPerformance = 0xC985;
    }
    internal static class ErrorNumberFunctionLayer
    {
        internal const ushort CommunicationError_001 = 0xC986;
        internal const ushort SettingError_001 = 0xC987;
    }
    internal static class TypeExceptionCodeFll
    {
        internal const ushort AnomalyIssue = 0xC988;
        internal const ushort InputDataTypeError = 0xC989;
        internal const ushort StatusConfliction = 0xC98A;
        internal const ushort SystemCheckNeeded = 0xC98B;
    }
    internal static class ApplicationErrorFUNCTIONSLAYERLIBRARY
    {
        internal const ushort TriggerProcessingNotCompletedNormal = 0xC98C;
        internal const ushort FaultMessageCouldNotBeSent = 0xC98D;
        internal const ushort NoTargetProcess = 0xC98E;
    }
    internal static class ErrorMessageProcessingException
    {
        internal const ushort ErrorValueGreaterMaximumValueFromCorrectValueRange = 0xC98F;
        internal const ushort ErrorValueLowerMinimumValueFromCorrectValueRange = 0xC990;
        internal const ushort MistakingTheFormatOfTheDataMaintenanceValue = 0xC991;
        internal const ushort ErrorWritingReadOnlyDataToMaintenance = 0xC992;
        internal const ushort ErrorWritingDataNotSupportedMaintenance = 0xC993;
        internal const ushort ErrorTransferToTransferRegister = 0xC994;
        internal const ushort NotExistIdCurrentSeqence = 0xC995;
    }
    internal static class CodeError
    {
        internal const ushort CommunicationProcessingNotice = 0xC996;
        internal const ushort CommunicationProcessingProgressInquire = 0xC997;
        internal const ushort DeviceCommandControlTransferDataWrite = 0xC998;
    }
    internal static class ApplicationExceptionDecision
    {
        internal const ushort InvalidDataEdited = 0xC999;
        internal const ushort InvalidDataReceived = 0xC99A;
    }
    internal static class TriggerProcessingErrorCode
    {
        internal const ushort FailureAcquisitionParameterSymbol = 0xC99B;
        internal const ushort FailureAcquisitionEncoderRegister = 0xC99C;
        internal const ushort FailureTransferParameter = 0xC99D;
    }
    internal static class MessageErrorMessageProfile
    {
        internal const ushort TRG_ER = 0xC99E;
    }
    internal static class ErrorFunction
    {
        internal const ushort SetPeriodSynchronizationFailed = 0xC99F;
        internal const ushort SequenceIdNotFound = 0xC9A0;
    }
    internal static class ErrorApplicationInternalOnly
    {
        internal const ushort FailureGetInformationSequence = 0xC9A1;
        internal const ushort BadFormatDataNumberRowsAttribute = 0xC9A2;
    }
    internal static class ErrorMessageTriggerProcessing
    {
        internal const ushort FailureValueCalculation = 0xC9A3;
        internal const ushort AssumptionParameterAbnormalRange = 0xC9A4;
    }
    internal static class ErrorCodeApplication
    {
        internal const ushort OperateCommandExceededRestriction_3400_8040 = 0xC9A5;
        internal const ushort OperateCommandCrossNotPossible_3400_8048 = 0xC9A6;
        internal const ushort NotApplicableStepNumberOperation_3400_8049 = 0xC9A7;
    }
    internal static class MessageTriggerProcessingType
    {
        internal const ushort SpecificationInconsistency = 0xC9A8;
    }
    internal static class ErrorProgram
    {
        internal const ushort UserParameterDataThisNotCorrect = 0xC9A9;
    }
    internal static class ErrorCommon
    {
        internal const ushort VirtualDb = 0xC9AA;
    }
    internal static class ErrorApplicaitonGuidance
    {
        internal const ushort ExistenceSequenceIdentImpropriety = 0xC9AB;
    }
    internal static class ExceptionCodeFunction
    {
        internal const ushort RequestCommunication = 0xC9AC;
        internal const ushort MismatchUserParameter = 0xC9AD;
    }
    internal static class ErrorCommunication
    {
        internal const ushort TablePositionSlaveMachineNoExistSymbolRegister = 0xC9AE;
    }
    internal static class ErrorApplicaitonTrouble
    {
        internal const ushort FileSaveDisabled = 0xC9AF;
    }
    internal static class DecisionErrorApplication
    {
        internal const ushort Communication = 0xC9B0;
    }
    internal static class CodeCommunicationException
    {
        internal const ushort StatusDataAccessRequest = 0xC9B1;
    }
    internal static class MessageCodeFunctionPositionControl
    {
        internal const ushort FailedGetAttributeItem = 0xC9B2;
    }
    internal static class LocalIdMessage
    {
        internal const ushort SequenceDoesNotExist = 0xC9B3;
        internal const ushort TriggerCommandAction = 0xC9B4;
    }
    internal static class ErrorLocal
    {
        internal const ushort SettingFileDataInconsistent = 0xC9B5;
        internal const ushort InquiryFailedPressProgram = 0xC9B6;
        internal const ushort PressProgramDataOutsideRange = 0xC9B7;
        internal const ushort TransferPressProgramRegisterFailure = 0xC9B8;
        internal const ushort FileWriteProgramDataFailure = 0xC9B9;
        internal const ushort AttemptToWritePastMachineLimit = 0xC9BA;
    }
    internal static class MessageId
    {
        internal const ushort MtMessageNoFileSlaveMachineUnrecognition = 0xC9BB;
        internal const ushort MtMessageNoMatchingSlaveMachine = 0xC9BC;
        internal const ushort MtMessageNoMatchingSymbol = 0xC9BD;
    }
    internal static class CodeMessage
    {
        internal const ushort TheCommunicationWithActuatorFailed = 0xC9BE;
    }
    internal static class ResultProcessing
    {
        internal const ushort IgnoreProcessingRequestError = 0xC9BF;
    }
    internal static class IdUserDefinition
    {
        internal const ushort TuningIncorrectFormat = 0xC9C0;
        internal const ushort TuningParameterImpropriety = 0xC9C1;
        internal const ushort CheckProcessingIdSequenceOrder = 0xC9C2;
        internal const ushort TuningParameterCalcurationImpropriety = 0xC9C3;
        internal const ushort TuningDriverSettingImpropriety = 0xC9C4;
        internal const ushort TuningCycletimeImpropriety = 0xC9C5;
        internal const ushort TuningIntendedSpeedMaxLimitOrLow = 0xC9C6;
    }
    internal static class EnumAllPlatformResult
    {
        internal const ushort ERROR_LACK_OF_SEQUENCE_INFORMATION = 0xC9C7;
        internal const ushort ERROR_CONFLICT_NUMBER_INFORMATION_ADJUSTED = 0xC9C8;
    }
    internal static class MessageErrorCode
    {
        internal const ushort FailureParameterAcquisition = 0xC9C9;
        internal const ushort NoUnitCategoryCodeMatching = 0xC9CA;
    }
    internal static class MessageCodeMinor
    {
        internal const ushort FunctionsLayerErrorMinor002 = 0xC9CB;
        internal const ushort FunctionErrorMinor4001 = 0xC9CC;
    }
    internal static class IdMessage
    {
        internal const ushort SETTING_RECEIVER_EVENT_HANDLER_FAULT = 0xC9CD;
        internal const ushort SETTING_RECEIVER_EVENT_HANDLER_EXIST = 0xC9CE;
    }
    internal static class ExecutionStatus
    {
        internal const ushort Success = 0xC9CF;
    }
    internal static class ExceptionCategory
    {
        internal const ushort FunctionLayer = 0xC000;
    }
    internal static class ExceptionLocation
    {
        internal const ushort FunctionSlaveMachineSearch = 0x0000;
    }
}
