namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {
        
        public static string UserParameterNameAxisNumber4FrontFillingTargetFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber4FrontFillingTargetFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber4OperationMode {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber4OperationMode", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber4ReservedValidFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber4ReservedValidFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber5ConfigrationInformation {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber5ConfigrationInformation", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber5FrontFillingTargetFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber5FrontFillingTargetFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber5OperationMode {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber5OperationMode", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber5ReservedValidFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber5ReservedValidFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber6ConfigrationInformation {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber6ConfigrationInformation", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber6FrontFillingTargetFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber6FrontFillingTargetFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber6OperationMode {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber6OperationMode", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber6ReservedValidFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber6ReservedValidFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber7ConfigrationInformation {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber7ConfigrationInformation", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber7FrontFillingTargetFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber7FrontFillingTargetFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber7OperationMode {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber7OperationMode", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber7ReservedValidFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber7ReservedValidFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber8ConfigrationInformation {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber8ConfigrationInformation", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber8FrontFillingTargetFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber8FrontFillingTargetFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber8OperationMode {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber8OperationMode", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber8ReservedValidFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber8ReservedValidFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber9ConfigrationInformation {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber9ConfigrationInformation", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber9FrontFillingTargetFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber9FrontFillingTargetFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber9OperationMode {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber9OperationMode", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumber9ReservedValidFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumber9ReservedValidFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameAxisNumberManualAssignFlag {
            get {
                return ResourceManager.GetString("UserParameterNameAxisNumberManualAssignFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameBallScrewLeadLength {
            get {
                return ResourceManager.GetString("UserParameterNameBallScrewLeadLength", resourceCulture);
            }
        }
        
        public static string UserParameterNameBeltCutSensorInputPolarity {
            get {
                return ResourceManager.GetString("UserParameterNameBeltCutSensorInputPolarity", resourceCulture);
            }
        }
        
        public static string UserParameterNameBuSpeedLoopIntegralGain {
            get {
                return ResourceManager.GetString("UserParameterNameBuSpeedLoopIntegralGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameBuSpeedLoopProportionalGain {
            get {
                return ResourceManager.GetString("UserParameterNameBuSpeedLoopProportionalGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameCalendarFunctionEnable {
            get {
                return ResourceManager.GetString("UserParameterNameCalendarFunctionEnable", resourceCulture);
            }
        }
        
        public static string UserParameterNameChangingOriginReturningDirection {
            get {
                return ResourceManager.GetString("UserParameterNameChangingOriginReturningDirection", resourceCulture);
            }
        }
        
        public static string UserParameterNameClearDeviationServoOffAlarmStop {
            get {
                return ResourceManager.GetString("UserParameterNameClearDeviationServoOffAlarmStop", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionDetection1ReversalOperationPositionNo {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionDetection1ReversalOperationPositionNo", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionDetection2ReversalOperationPositionNo {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionDetection2ReversalOperationPositionNo", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionDetection3ReversalOperationPositionNo {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionDetection3ReversalOperationPositionNo", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionDetectionFunction {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionDetectionFunction", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionDetectionFunctionOutputSelection {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionDetectionFunctionOutputSelection", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionDetectionTime1 {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionDetectionTime1", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionDetectionTime2 {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionDetectionTime2", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionDetectionTime3 {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionDetectionTime3", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionJudgmentCurrentValue1 {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionJudgmentCurrentValue1", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionJudgmentCurrentValue2 {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionJudgmentCurrentValue2", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionJudgmentCurrentValue3 {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionJudgmentCurrentValue3", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionJudgmentDistance1 {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionJudgmentDistance1", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionJudgmentDistance2 {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionJudgmentDistance2", resourceCulture);
            }
        }
        
        public static string UserParameterNameCollisionJudgmentDistance3 {
            get {
                return ResourceManager.GetString("UserParameterNameCollisionJudgmentDistance3", resourceCulture);
            }
        }
        
        public static string UserParameterNameCommandOutputCompletionJudgmentTimeInNonPositionerMode {
            get {
                return ResourceManager.GetString("UserParameterNameCommandOutputCompletionJudgmentTimeInNonPositionerMode", resourceCulture);
            }
        }
        
        public static string UserParameterNameCommunicationSpeedFieldbus {
            get {
                return ResourceManager.GetString("UserParameterNameCommunicationSpeedFieldbus", resourceCulture);
            }
        }
        
        public static string UserParameterNameContinuousOperationPositionExecutionWaitTime {
            get {
                return ResourceManager.GetString("UserParameterNameContinuousOperationPositionExecutionWaitTime", resourceCulture);
            }
        }
        
        public static string UserParameterNameContinuousPushingPossibleTorqueExceedingAllowableTime {
            get {
                return ResourceManager.GetString("UserParameterNameContinuousPushingPossibleTorqueExceedingAllowableTime", resourceCulture);
            }
        }
        
        public static string UserParameterNameCountOptionUnit {
            get {
                return ResourceManager.GetString("UserParameterNameCountOptionUnit", resourceCulture);
            }
        }
        
        public static string UserParameterNameCreepSensorInputPolarity {
            get {
                return ResourceManager.GetString("UserParameterNameCreepSensorInputPolarity", resourceCulture);
            }
        }
        
        public static string UserParameterNameCurrentControlBandNumber1 {
            get {
                return ResourceManager.GetString("UserParameterNameCurrentControlBandNumber1", resourceCulture);
            }
        }
        
        public static string UserParameterNameCurrentControlBandNumber2 {
            get {
                return ResourceManager.GetString("UserParameterNameCurrentControlBandNumber2", resourceCulture);
            }
        }
        
        public static string UserParameterNameCurrentControlBandNumber3 {
            get {
                return ResourceManager.GetString("UserParameterNameCurrentControlBandNumber3", resourceCulture);
            }
        }
        
        public static string UserParameterNameCurrentLimitDuringPauseDuringPushOperation {
            get {
                return ResourceManager.GetString("UserParameterNameCurrentLimitDuringPauseDuringPushOperation", resourceCulture);
            }
        }
        
        public static string UserParameterNameDecelerationTime {
            get {
                return ResourceManager.GetString("UserParameterNameDecelerationTime", resourceCulture);
            }
        }
        
        public static string UserParameterNameDefaultGateway {
            get {
                return ResourceManager.GetString("UserParameterNameDefaultGateway", resourceCulture);
            }
        }
        
        public static string UserParameterNameDefaultGatewayFieldbus {
            get {
                return ResourceManager.GetString("UserParameterNameDefaultGatewayFieldbus", resourceCulture);
            }
        }
        
        public static string UserParameterNameDelayTimeAfterShutdownRelease {
            get {
                return ResourceManager.GetString("UserParameterNameDelayTimeAfterShutdownRelease", resourceCulture);
            }
        }
        
        public static string UserParameterNameDeviationOverWarningThreshold {
            get {
                return ResourceManager.GetString("UserParameterNameDeviationOverWarningThreshold", resourceCulture);
            }
        }
        
        public static string UserParameterNameDirectCommandPressureLoadUnit {
            get {
                return ResourceManager.GetString("UserParameterNameDirectCommandPressureLoadUnit", resourceCulture);
            }
        }
        
        public static string UserParameterNameDistancePioInching1 {
            get {
                return ResourceManager.GetString("UserParameterNameDistancePioInching1", resourceCulture);
            }
        }
        
        public static string UserParameterNameDistancePioInching2 {
            get {
                return ResourceManager.GetString("UserParameterNameDistancePioInching2", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriveRecorderBufferingCycle {
            get {
                return ResourceManager.GetString("UserParameterNameDriveRecorderBufferingCycle", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverShutdownReleaseDelayTime {
            get {
                return ResourceManager.GetString("UserParameterNameDriverShutdownReleaseDelayTime", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation0AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation0AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation10AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation10AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation11AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation11AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation12AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation12AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation13AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation13AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation14AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation14AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation15AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation15AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation1AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation1AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation2AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation2AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation3AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation3AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation4AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation4AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation5AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation5AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation6AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation6AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation7AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation7AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation8AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation8AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriverStation9AxisNumber {
            get {
                return ResourceManager.GetString("UserParameterNameDriverStation9AxisNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriveSourceCutoffAlarmLevel {
            get {
                return ResourceManager.GetString("UserParameterNameDriveSourceCutoffAlarmLevel", resourceCulture);
            }
        }
        
        public static string UserParameterNameDriveSourceCutoffRelayWeldWatchMonitoringTimer {
            get {
                return ResourceManager.GetString("UserParameterNameDriveSourceCutoffRelayWeldWatchMonitoringTimer", resourceCulture);
            }
        }
        
        public static string UserParameterNameDuringTorqueLimitationDeviationErrorMonitoring {
            get {
                return ResourceManager.GetString("UserParameterNameDuringTorqueLimitationDeviationErrorMonitoring", resourceCulture);
            }
        }
        
        public static string UserParameterNameDynamicBrake {
            get {
                return ResourceManager.GetString("UserParameterNameDynamicBrake", resourceCulture);
            }
        }
        
        public static string UserParameterNameElectromagneticBrakePowerSupplyMonitoring {
            get {
                return ResourceManager.GetString("UserParameterNameElectromagneticBrakePowerSupplyMonitoring", resourceCulture);
            }
        }
        
        public static string UserParameterNameElectronicGear {
            get {
                return ResourceManager.GetString("UserParameterNameElectronicGear", resourceCulture);
            }
        }
        
        public static string UserParameterNameElectronicGearDenominator {
            get {
                return ResourceManager.GetString("UserParameterNameElectronicGearDenominator", resourceCulture);
            }
        }
        
        public static string UserParameterNameEnableDisableSwitchJogFlag {
            get {
                return ResourceManager.GetString("UserParameterNameEnableDisableSwitchJogFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameEnableEnableFlagAtAuto {
            get {
                return ResourceManager.GetString("UserParameterNameEnableEnableFlagAtAuto", resourceCulture);
            }
        }
        
        public static string UserParameterNameExcitationDetectionType {
            get {
                return ResourceManager.GetString("UserParameterNameExcitationDetectionType", resourceCulture);
            }
        }
        
        public static string UserParameterNameExcitationPhaseSignalDetectionOperationInitialMovementDirection {
            get {
                return ResourceManager.GetString("UserParameterNameExcitationPhaseSignalDetectionOperationInitialMovementDirection", resourceCulture);
            }
        }
        
        public static string UserParameterNameExtendedCyclicSettingCCLinkVer2 {
            get {
                return ResourceManager.GetString("UserParameterNameExtendedCyclicSettingCCLinkVer2", resourceCulture);
            }
        }
        
        public static string UserParameterNameFanAlwaysOperation {
            get {
                return ResourceManager.GetString("UserParameterNameFanAlwaysOperation", resourceCulture);
            }
        }
        
        public static string UserParameterNameFanNotMonitoring {
            get {
                return ResourceManager.GetString("UserParameterNameFanNotMonitoring", resourceCulture);
            }
        }
        
        public static string UserParameterNameFbHalfDirectValueModeSpeedUnit {
            get {
                return ResourceManager.GetString("UserParameterNameFbHalfDirectValueModeSpeedUnit", resourceCulture);
            }
        }
        
        public static string UserParameterNameFeedbackPulseElectronicGear {
            get {
                return ResourceManager.GetString("UserParameterNameFeedbackPulseElectronicGear", resourceCulture);
            }
        }
        
        public static string UserParameterNameFeedbackPulseElectronicGearDenominatora {
            get {
                return ResourceManager.GetString("UserParameterNameFeedbackPulseElectronicGearDenominatora", resourceCulture);
            }
        }
        
        public static string UserParameterNameFeedbackPulseForm {
            get {
                return ResourceManager.GetString("UserParameterNameFeedbackPulseForm", resourceCulture);
            }
        }
        
        public static string UserParameterNameFeedbackPulseGearRatioUseSelection {
            get {
                return ResourceManager.GetString("UserParameterNameFeedbackPulseGearRatioUseSelection", resourceCulture);
            }
        }
        
        public static string UserParameterNameFeedbackPulseOutput {
            get {
                return ResourceManager.GetString("UserParameterNameFeedbackPulseOutput", resourceCulture);
            }
        }
        
        public static string UserParameterNameFeedbackPulseTypePolarity {
            get {
                return ResourceManager.GetString("UserParameterNameFeedbackPulseTypePolarity", resourceCulture);
            }
        }
        
        public static string UserParameterNameFieldbusDataByteSwapEnableFlag {
            get {
                return ResourceManager.GetString("UserParameterNameFieldbusDataByteSwapEnableFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameFieldbusDataDoubleWordSwapValidFlag {
            get {
                return ResourceManager.GetString("UserParameterNameFieldbusDataDoubleWordSwapValidFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameFieldBusInputOutputFormat {
            get {
                return ResourceManager.GetString("UserParameterNameFieldBusInputOutputFormat", resourceCulture);
            }
        }
        
        public static string UserParameterNameFieldbusIoAreaAreaFrontFillingValidFlag {
            get {
                return ResourceManager.GetString("UserParameterNameFieldbusIoAreaAreaFrontFillingValidFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameFieldbusIoAreaFrontFillingEnabledConfigurationAlarmOutputFlag {
            get {
                return ResourceManager.GetString("UserParameterNameFieldbusIoAreaFrontFillingEnabledConfigurationAlarmOutputFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameFieldbusMotionAreaFrontFillingValidFlag {
            get {
                return ResourceManager.GetString("UserParameterNameFieldbusMotionAreaFrontFillingValidFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameFieldNetworkCommunicationErrorOccursServoOffInvalid {
            get {
                return ResourceManager.GetString("UserParameterNameFieldNetworkCommunicationErrorOccursServoOffInvalid", resourceCulture);
            }
        }
        
        public static string UserParameterNameFlowRateMagnificationAtVacuumBreak {
            get {
                return ResourceManager.GetString("UserParameterNameFlowRateMagnificationAtVacuumBreak", resourceCulture);
            }
        }
        
        public static string UserParameterNameForceControlBand {
            get {
                return ResourceManager.GetString("UserParameterNameForceControlBand", resourceCulture);
            }
        }
        
        public static string UserParameterNameForceControlTransitionThreshold {
            get {
                return ResourceManager.GetString("UserParameterNameForceControlTransitionThreshold", resourceCulture);
            }
        }
        
        public static string UserParameterNameForceGain {
            get {
                return ResourceManager.GetString("UserParameterNameForceGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameForceGain1 {
            get {
                return ResourceManager.GetString("UserParameterNameForceGain1", resourceCulture);
            }
        }
        
        public static string UserParameterNameForceGain2 {
            get {
                return ResourceManager.GetString("UserParameterNameForceGain2", resourceCulture);
            }
        }
        
        public static string UserParameterNameForceGain3 {
            get {
                return ResourceManager.GetString("UserParameterNameForceGain3", resourceCulture);
            }
        }
        
        public static string UserParameterNameFunctionEnable {
            get {
                return ResourceManager.GetString("UserParameterNameFunctionEnable", resourceCulture);
            }
        }
        
        public static string UserParameterNameGainSchedulingUpperLimitMagnification {
            get {
                return ResourceManager.GetString("UserParameterNameGainSchedulingUpperLimitMagnification", resourceCulture);
            }
        }
        
        public static string UserParameterNameGatewayCommandCommunicationErrorOccurrenceLatchValid {
            get {
                return ResourceManager.GetString("UserParameterNameGatewayCommandCommunicationErrorOccurrenceLatchValid", resourceCulture);
            }
        }
        
        public static string UserParameterNameGatewayCommandCommunicationErrorOccurrenceLatchValidForRCON {
            get {
                return ResourceManager.GetString("UserParameterNameGatewayCommandCommunicationErrorOccurrenceLatchValidForRCON", resourceCulture);
            }
        }
        
        public static string UserParameterNameGatewayCommandCommunicationErrorOccurrenceLatchValidForRCP6 {
            get {
                return ResourceManager.GetString("UserParameterNameGatewayCommandCommunicationErrorOccurrenceLatchValidForRCP6", resourceCulture);
            }
        }
        
        public static string UserParameterNameGatewayIpAddress {
            get {
                return ResourceManager.GetString("UserParameterNameGatewayIpAddress", resourceCulture);
            }
        }
        
        public static string UserParameterNameGatewaySubnetMask {
            get {
                return ResourceManager.GetString("UserParameterNameGatewaySubnetMask", resourceCulture);
            }
        }
        
        public static string UserParameterNameGsSpeedLoopIntegralGain {
            get {
                return ResourceManager.GetString("UserParameterNameGsSpeedLoopIntegralGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameGsSpeedLoopProportionalGain {
            get {
                return ResourceManager.GetString("UserParameterNameGsSpeedLoopProportionalGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameHomePreset {
            get {
                return ResourceManager.GetString("UserParameterNameHomePreset", resourceCulture);
            }
        }
        
        public static string UserParameterNameHomeReturnDirection {
            get {
                return ResourceManager.GetString("UserParameterNameHomeReturnDirection", resourceCulture);
            }
        }
        
        public static string UserParameterNameIdBroadcastGroup {
            get {
                return ResourceManager.GetString("UserParameterNameIdBroadcastGroup", resourceCulture);
            }
        }
        
        public static string UserParameterNameInitialAccelerationOnlyMaxFlag {
            get {
                return ResourceManager.GetString("UserParameterNameInitialAccelerationOnlyMaxFlag", resourceCulture);
            }
        }
        
        public static string UserParameterNameInitialDampingNumber {
            get {
                return ResourceManager.GetString("UserParameterNameInitialDampingNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameInitializationInternalCommunicationWaitTime {
            get {
                return ResourceManager.GetString("UserParameterNameInitializationInternalCommunicationWaitTime", resourceCulture);
            }
        }
        
        public static string UserParameterNameInitialPositioningWidth {
            get {
                return ResourceManager.GetString("UserParameterNameInitialPositioningWidth", resourceCulture);
            }
        }
        
        public static string UserParameterNameInitialStopMode {
            get {
                return ResourceManager.GetString("UserParameterNameInitialStopMode", resourceCulture);
            }
        }
        
        public static string UserParameterNameInputDataSizeFieldbusMotion {
            get {
                return ResourceManager.GetString("UserParameterNameInputDataSizeFieldbusMotion", resourceCulture);
            }
        }
        
        public static string UserParameterNameInputDeviationCounterClear {
            get {
                return ResourceManager.GetString("UserParameterNameInputDeviationCounterClear", resourceCulture);
            }
        }
        
        public static string UserParameterNameInputForcedStop {
            get {
                return ResourceManager.GetString("UserParameterNameInputForcedStop", resourceCulture);
            }
        }
        
        public static string UserParameterNameInputHomeReturn {
            get {
                return ResourceManager.GetString("UserParameterNameInputHomeReturn", resourceCulture);
            }
        }
        
        public static string UserParameterNameInputModeCommandPulse {
            get {
                return ResourceManager.GetString("UserParameterNameInputModeCommandPulse", resourceCulture);
            }
        }
        
        public static string UserParameterNameInputModePolarityCommandPulse {
            get {
                return ResourceManager.GetString("UserParameterNameInputModePolarityCommandPulse", resourceCulture);
            }
        }
        
        public static string UserParameterNameInputOperationMode {
            get {
                return ResourceManager.GetString("UserParameterNameInputOperationMode", resourceCulture);
            }
        }
        
        public static string UserParameterNameInputPause {
            get {
                return ResourceManager.GetString("UserParameterNameInputPause", resourceCulture);
            }
        }
        
        public static string UserParameterNameInputTorqueLimitCommand {
            get {
                return ResourceManager.GetString("UserParameterNameInputTorqueLimitCommand", resourceCulture);
            }
        }
        
        public static string UserParameterNameIpAddress {
            get {
                return ResourceManager.GetString("UserParameterNameIpAddress", resourceCulture);
            }
        }
        
        public static string UserParameterNameIpAddressFieldbus {
            get {
                return ResourceManager.GetString("UserParameterNameIpAddressFieldbus", resourceCulture);
            }
        }
        
        public static string UserParameterNameJudgmentTimeLoadOutput {
            get {
                return ResourceManager.GetString("UserParameterNameJudgmentTimeLoadOutput", resourceCulture);
            }
        }
        
        public static string UserParameterNameLevelEncoderVoltage {
            get {
                return ResourceManager.GetString("UserParameterNameLevelEncoderVoltage", resourceCulture);
            }
        }
        
        public static string UserParameterNameLevelReleaseConfirmation {
            get {
                return ResourceManager.GetString("UserParameterNameLevelReleaseConfirmation", resourceCulture);
            }
        }
        
        public static string UserParameterNameLevelStopSuction {
            get {
                return ResourceManager.GetString("UserParameterNameLevelStopSuction", resourceCulture);
            }
        }
        
        public static string UserParameterNameLevelSuctionConfirmation {
            get {
                return ResourceManager.GetString("UserParameterNameLevelSuctionConfirmation", resourceCulture);
            }
        }
        
        public static string UserParameterNameLimitOriginReturnCurrent {
            get {
                return ResourceManager.GetString("UserParameterNameLimitOriginReturnCurrent", resourceCulture);
            }
        }
        
        public static string UserParameterNameLimitPositioningStopCurrent {
            get {
                return ResourceManager.GetString("UserParameterNameLimitPositioningStopCurrent", resourceCulture);
            }
        }
        
        public static string UserParameterNameLimitTorque {
            get {
                return ResourceManager.GetString("UserParameterNameLimitTorque", resourceCulture);
            }
        }
        
        public static string UserParameterNameLinearAbsHomePositionPreset {
            get {
                return ResourceManager.GetString("UserParameterNameLinearAbsHomePositionPreset", resourceCulture);
            }
        }
        
        public static string UserParameterNameLoadCellCalibrationIsIncompletePushOperation {
            get {
                return ResourceManager.GetString("UserParameterNameLoadCellCalibrationIsIncompletePushOperation", resourceCulture);
            }
        }
        
        public static string UserParameterNameLoadDetectionFilter {
            get {
                return ResourceManager.GetString("UserParameterNameLoadDetectionFilter", resourceCulture);
            }
        }
        
        public static string UserParameterNameLoadMonitorValueSignSelection {
            get {
                return ResourceManager.GetString("UserParameterNameLoadMonitorValueSignSelection", resourceCulture);
            }
        }
        
        public static string UserParameterNameMagnificationSilentInterval {
            get {
                return ResourceManager.GetString("UserParameterNameMagnificationSilentInterval", resourceCulture);
            }
        }
        
        public static string UserParameterNameModeEnableControl {
            get {
                return ResourceManager.GetString("UserParameterNameModeEnableControl", resourceCulture);
            }
        }
        
        public static string UserParameterNameModeEnergySaving {
            get {
                return ResourceManager.GetString("UserParameterNameModeEnergySaving", resourceCulture);
            }
        }
        
        public static string UserParameterNameModeFieldBusOperation {
            get {
                return ResourceManager.GetString("UserParameterNameModeFieldBusOperation", resourceCulture);
            }
        }
        
        public static string UserParameterNameModeInitialAccelerationAndDeceleration {
            get {
                return ResourceManager.GetString("UserParameterNameModeInitialAccelerationAndDeceleration", resourceCulture);
            }
        }
        
        public static string UserParameterNameModeSelectMonitoring {
            get {
                return ResourceManager.GetString("UserParameterNameModeSelectMonitoring", resourceCulture);
            }
        }
        
        public static string UserParameterNameMonitoringCycle {
            get {
                return ResourceManager.GetString("UserParameterNameMonitoringCycle", resourceCulture);
            }
        }
        
        public static string UserParameterNameMonSignalInvalid {
            get {
                return ResourceManager.GetString("UserParameterNameMonSignalInvalid", resourceCulture);
            }
        }
        
        public static string UserParameterNameMultidropEnable {
            get {
                return ResourceManager.GetString("UserParameterNameMultidropEnable", resourceCulture);
            }
        }
    }
}
