namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {
        
        public static string UserParameterNameMultiIoFunctionSelection {
            get {
                return ResourceManager.GetString("UserParameterNameMultiIoFunctionSelection", resourceCulture);
            }
        }
        
        public static string UserParameterNameMultiSliderOverApproachDetectionEffectiveStroke {
            get {
                return ResourceManager.GetString("UserParameterNameMultiSliderOverApproachDetectionEffectiveStroke", resourceCulture);
            }
        }
        
        public static string UserParameterNameNetworkNumberCclinkIe {
            get {
                return ResourceManager.GetString("UserParameterNameNetworkNumberCclinkIe", resourceCulture);
            }
        }
        
        public static string UserParameterNameNominalStiffness {
            get {
                return ResourceManager.GetString("UserParameterNameNominalStiffness", resourceCulture);
            }
        }
        
        public static string UserParameterNameNumberCurrentControBand {
            get {
                return ResourceManager.GetString("UserParameterNameNumberCurrentControBand", resourceCulture);
            }
        }
        
        public static string UserParameterNameNumberNetwork {
            get {
                return ResourceManager.GetString("UserParameterNameNumberNetwork", resourceCulture);
            }
        }
        
        public static string UserParameterNameNumberOfAxes {
            get {
                return ResourceManager.GetString("UserParameterNameNumberOfAxes", resourceCulture);
            }
        }
        
        public static string UserParameterNameNumberOfOccupiedStationsCCLinkVer2 {
            get {
                return ResourceManager.GetString("UserParameterNameNumberOfOccupiedStationsCCLinkVer2", resourceCulture);
            }
        }
        
        public static string UserParameterNameNumberOfPowerSupplyUnitsConnected {
            get {
                return ResourceManager.GetString("UserParameterNameNumberOfPowerSupplyUnitsConnected", resourceCulture);
            }
        }
        
        public static string UserParameterNameNumberPositionCommandFirstOrderFiltertimeConstant {
            get {
                return ResourceManager.GetString("UserParameterNameNumberPositionCommandFirstOrderFiltertimeConstant", resourceCulture);
            }
        }
        
        public static string UserParameterNameNumberServoGain {
            get {
                return ResourceManager.GetString("UserParameterNameNumberServoGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameNumberStartingAxis {
            get {
                return ResourceManager.GetString("UserParameterNameNumberStartingAxis", resourceCulture);
            }
        }
        
        public static string UserParameterNameNumberUnit {
            get {
                return ResourceManager.GetString("UserParameterNameNumberUnit", resourceCulture);
            }
        }
        
        public static string UserParameterNameOmAreaOutputStatusLatchAtLcStop {
            get {
                return ResourceManager.GetString("UserParameterNameOmAreaOutputStatusLatchAtLcStop", resourceCulture);
            }
        }
        
        public static string UserParameterNameOptionUnitOutputStatusLatchAtCommunicationError {
            get {
                return ResourceManager.GetString("UserParameterNameOptionUnitOutputStatusLatchAtCommunicationError", resourceCulture);
            }
        }
        
        public static string UserParameterNameOriginCheckSensorInputPolarity {
            get {
                return ResourceManager.GetString("UserParameterNameOriginCheckSensorInputPolarity", resourceCulture);
            }
        }
        
        public static string UserParameterNameOriginReturnOffsetAmount {
            get {
                return ResourceManager.GetString("UserParameterNameOriginReturnOffsetAmount", resourceCulture);
            }
        }
        
        public static string UserParameterNameOriginSensorInputPolarity {
            get {
                return ResourceManager.GetString("UserParameterNameOriginSensorInputPolarity", resourceCulture);
            }
        }
        
        public static string UserParameterNameOutputDataSizeFieldbusMotion {
            get {
                return ResourceManager.GetString("UserParameterNameOutputDataSizeFieldbusMotion", resourceCulture);
            }
        }
        
        public static string UserParameterNameOutputLoadDataAnalog {
            get {
                return ResourceManager.GetString("UserParameterNameOutputLoadDataAnalog", resourceCulture);
            }
        }
        
        public static string UserParameterNameOverloadWarningLoadLevelRatio {
            get {
                return ResourceManager.GetString("UserParameterNameOverloadWarningLoadLevelRatio", resourceCulture);
            }
        }
        
        public static string UserParameterNameOverunSensorInputPolarit {
            get {
                return ResourceManager.GetString("UserParameterNameOverunSensorInputPolarit", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet1AttenuationCharacteristicCoefficient1 {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet1AttenuationCharacteristicCoefficient1", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet1AttenuationCharacteristicCoefficient2 {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet1AttenuationCharacteristicCoefficient2", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet1NaturalFrequency {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet1NaturalFrequency", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet1NotchFilterGain {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet1NotchFilterGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet2AttenuationCharacteristicCoefficient1 {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet2AttenuationCharacteristicCoefficient1", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet2AttenuationCharacteristicCoefficient2 {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet2AttenuationCharacteristicCoefficient2", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet2NaturalFrequency {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet2NaturalFrequency", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet2NotchFilterGain {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet2NotchFilterGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet3AttenuationCharacteristicCoefficient1 {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet3AttenuationCharacteristicCoefficient1", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet3AttenuationCharacteristicCoefficient2 {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet3AttenuationCharacteristicCoefficient2", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet3NaturalFrequency {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet3NaturalFrequency", resourceCulture);
            }
        }
        
        public static string UserParameterNameParameterSet3NotchFilterGain {
            get {
                return ResourceManager.GetString("UserParameterNameParameterSet3NotchFilterGain", resourceCulture);
            }
        }
        
        public static string UserParameterNamePioPatternSelection {
            get {
                return ResourceManager.GetString("UserParameterNamePioPatternSelection", resourceCulture);
            }
        }
        
        public static string UserParameterNamePioPowerSupplyMonitoring {
            get {
                return ResourceManager.GetString("UserParameterNamePioPowerSupplyMonitoring", resourceCulture);
            }
        }
        
        public static string UserParameterNamePositionFeedForwardGain {
            get {
                return ResourceManager.GetString("UserParameterNamePositionFeedForwardGain", resourceCulture);
            }
        }
        
        public static string UserParameterNamePositionFeedForwardGain1 {
            get {
                return ResourceManager.GetString("UserParameterNamePositionFeedForwardGain1", resourceCulture);
            }
        }
        
        public static string UserParameterNamePositionFeedForwardGain2 {
            get {
                return ResourceManager.GetString("UserParameterNamePositionFeedForwardGain2", resourceCulture);
            }
        }
        
        public static string UserParameterNamePositionFeedForwardGain3 {
            get {
                return ResourceManager.GetString("UserParameterNamePositionFeedForwardGain3", resourceCulture);
            }
        }
        
        public static string UserParameterNamePositioningCompletionSignalOutputMethod {
            get {
                return ResourceManager.GetString("UserParameterNamePositioningCompletionSignalOutputMethod", resourceCulture);
            }
        }
        
        public static string UserParameterNamePowerJudgmentMarginMinus {
            get {
                return ResourceManager.GetString("UserParameterNamePowerJudgmentMarginMinus", resourceCulture);
            }
        }
        
        public static string UserParameterNamePowerJudgmentMarginPlus {
            get {
                return ResourceManager.GetString("UserParameterNamePowerJudgmentMarginPlus", resourceCulture);
            }
        }
        
        public static string UserParameterNamePressProgramAlarmReturnOperationInitialValue {
            get {
                return ResourceManager.GetString("UserParameterNamePressProgramAlarmReturnOperationInitialValue", resourceCulture);
            }
        }
        
        public static string UserParameterNamePressProgramReturnAtForcedTermination {
            get {
                return ResourceManager.GetString("UserParameterNamePressProgramReturnAtForcedTermination", resourceCulture);
            }
        }
        
        public static string UserParameterNamePulseCountDirection {
            get {
                return ResourceManager.GetString("UserParameterNamePulseCountDirection", resourceCulture);
            }
        }
        
        public static string UserParameterNamePulseTrainReferencePosition {
            get {
                return ResourceManager.GetString("UserParameterNamePulseTrainReferencePosition", resourceCulture);
            }
        }
        
        public static string UserParameterNamePushBackError {
            get {
                return ResourceManager.GetString("UserParameterNamePushBackError", resourceCulture);
            }
        }
        
        public static string UserParameterNamePushingMethod {
            get {
                return ResourceManager.GetString("UserParameterNamePushingMethod", resourceCulture);
            }
        }
        
        public static string UserParameterNamePushingSpeed {
            get {
                return ResourceManager.GetString("UserParameterNamePushingSpeed", resourceCulture);
            }
        }
        
        public static string UserParameterNamePushingSwingStopCurrentLimit {
            get {
                return ResourceManager.GetString("UserParameterNamePushingSwingStopCurrentLimit", resourceCulture);
            }
        }
        
        public static string UserParameterNamePushOffsetCurrent {
            get {
                return ResourceManager.GetString("UserParameterNamePushOffsetCurrent", resourceCulture);
            }
        }
        
        public static string UserParameterNameRetryCountGatewayCommandCommunication {
            get {
                return ResourceManager.GetString("UserParameterNameRetryCountGatewayCommandCommunication", resourceCulture);
            }
        }
        
        public static string UserParameterNameRetryCountPowerSupplyUnitCommunication {
            get {
                return ResourceManager.GetString("UserParameterNameRetryCountPowerSupplyUnitCommunication", resourceCulture);
            }
        }
        
        public static string UserParameterNameRotationAxisModeSelection {
            get {
                return ResourceManager.GetString("UserParameterNameRotationAxisModeSelection", resourceCulture);
            }
        }
        
        public static string UserParameterNameRotationSpeed {
            get {
                return ResourceManager.GetString("UserParameterNameRotationSpeed", resourceCulture);
            }
        }
        
        public static string UserParameterNameSafetyFunctionReceiptOfMovementRequestAtStop {
            get {
                return ResourceManager.GetString("UserParameterNameSafetyFunctionReceiptOfMovementRequestAtStop", resourceCulture);
            }
        }
        
        public static string UserParameterNameSafetyFunctionRequestedMovementAmountAtStop {
            get {
                return ResourceManager.GetString("UserParameterNameSafetyFunctionRequestedMovementAmountAtStop", resourceCulture);
            }
        }
        
        public static string UserParameterNameSafetyFunctionSpeedReductionRequestAcceptance {
            get {
                return ResourceManager.GetString("UserParameterNameSafetyFunctionSpeedReductionRequestAcceptance", resourceCulture);
            }
        }
        
        public static string UserParameterNameSafetyFunctionSpeedReductionRequestRate {
            get {
                return ResourceManager.GetString("UserParameterNameSafetyFunctionSpeedReductionRequestRate", resourceCulture);
            }
        }
        
        public static string UserParameterNameSafetyFunctionStopProcessingAcceptanceOfPrestopRequest {
            get {
                return ResourceManager.GetString("UserParameterNameSafetyFunctionStopProcessingAcceptanceOfPrestopRequest", resourceCulture);
            }
        }
        
        public static string UserParameterNameSafetySpeed {
            get {
                return ResourceManager.GetString("UserParameterNameSafetySpeed", resourceCulture);
            }
        }
        
        public static string UserParameterNameSbuSpeedLoopIntegrallGain {
            get {
                return ResourceManager.GetString("UserParameterNameSbuSpeedLoopIntegrallGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameSbuSpeedLoopProportionalGain {
            get {
                return ResourceManager.GetString("UserParameterNameSbuSpeedLoopProportionalGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectCommand {
            get {
                return ResourceManager.GetString("UserParameterNameSelectCommand", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionAutoCurrentDownFunction {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionAutoCurrentDownFunction", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionDriveRecorderMode {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionDriveRecorderMode", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionEnableDisableAxis {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionEnableDisableAxis", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionEnableDisableSafetyUnit {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionEnableDisableSafetyUnit", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionForceMinimumUnit {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionForceMinimumUnit", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionHighOutputType {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionHighOutputType", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionLightFaultAlarmSignalOutput {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionLightFaultAlarmSignalOutput", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionNumberOfDriveRecorderSaveHistories {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionNumberOfDriveRecorderSaveHistories", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionPositionDataUnit {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionPositionDataUnit", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionPushControl {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionPushControl", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionRegenerativeControl {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionRegenerativeControl", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionSio2CommunicationSpeed {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionSio2CommunicationSpeed", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionTorqueTestLightFaultOutput {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionTorqueTestLightFaultOutput", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionTypeForceUnit {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionTypeForceUnit", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectionTypeSolenoid {
            get {
                return ResourceManager.GetString("UserParameterNameSelectionTypeSolenoid", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectLoadCellUse {
            get {
                return ResourceManager.GetString("UserParameterNameSelectLoadCellUse", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectRotationAxisShortcut {
            get {
                return ResourceManager.GetString("UserParameterNameSelectRotationAxisShortcut", resourceCulture);
            }
        }
        
        public static string UserParameterNameSelectStopMode {
            get {
                return ResourceManager.GetString("UserParameterNameSelectStopMode", resourceCulture);
            }
        }
        
        public static string UserParameterNameServoGainNumber1 {
            get {
                return ResourceManager.GetString("UserParameterNameServoGainNumber1", resourceCulture);
            }
        }
        
        public static string UserParameterNameServoGainNumber2 {
            get {
                return ResourceManager.GetString("UserParameterNameServoGainNumber2", resourceCulture);
            }
        }
        
        public static string UserParameterNameServoGainNumber3 {
            get {
                return ResourceManager.GetString("UserParameterNameServoGainNumber3", resourceCulture);
            }
        }
        
        public static string UserParameterNameServoGainSwitchingTimeConstant {
            get {
                return ResourceManager.GetString("UserParameterNameServoGainSwitchingTimeConstant", resourceCulture);
            }
        }
        
        public static string UserParameterNameServoOnDelayTimeAdjustment {
            get {
                return ResourceManager.GetString("UserParameterNameServoOnDelayTimeAdjustment", resourceCulture);
            }
        }
        
        public static string UserParameterNameServoOnInput {
            get {
                return ResourceManager.GetString("UserParameterNameServoOnInput", resourceCulture);
            }
        }
        
        public static string UserParameterNameSettingActuatorRecognitionInitialization {
            get {
                return ResourceManager.GetString("UserParameterNameSettingActuatorRecognitionInitialization", resourceCulture);
            }
        }
        
        public static string UserParameterNameSettingAutoSwitchLedLightingMethod {
            get {
                return ResourceManager.GetString("UserParameterNameSettingAutoSwitchLedLightingMethod", resourceCulture);
            }
        }
        
        public static string UserParameterNameSettingHighPower {
            get {
                return ResourceManager.GetString("UserParameterNameSettingHighPower", resourceCulture);
            }
        }
        
        public static string UserParameterNameSettingPositionDataExtension {
            get {
                return ResourceManager.GetString("UserParameterNameSettingPositionDataExtension", resourceCulture);
            }
        }
        
        public static string UserParameterNameSettingPowerSaving {
            get {
                return ResourceManager.GetString("UserParameterNameSettingPowerSaving", resourceCulture);
            }
        }
        
        public static string UserParameterNameSettingSmoothAccelerationDeceleration {
            get {
                return ResourceManager.GetString("UserParameterNameSettingSmoothAccelerationDeceleration", resourceCulture);
            }
        }
        
        public static string UserParameterNameSettingStopCurrentSuppression {
            get {
                return ResourceManager.GetString("UserParameterNameSettingStopCurrentSuppression", resourceCulture);
            }
        }
        
        public static string UserParameterNameSettingWirelessFunction {
            get {
                return ResourceManager.GetString("UserParameterNameSettingWirelessFunction", resourceCulture);
            }
        }
        
        public static string UserParameterNameSio2AddressSlave {
            get {
                return ResourceManager.GetString("UserParameterNameSio2AddressSlave", resourceCulture);
            }
        }
        
        public static string UserParameterNameSio2SilentIntervalMagnification {
            get {
                return ResourceManager.GetString("UserParameterNameSio2SilentIntervalMagnification", resourceCulture);
            }
        }
        
        public static string UserParameterNameSioCommunicationSpeed {
            get {
                return ResourceManager.GetString("UserParameterNameSioCommunicationSpeed", resourceCulture);
            }
        }
        
        public static string UserParameterNameSioCommunicationSpeedSelection {
            get {
                return ResourceManager.GetString("UserParameterNameSioCommunicationSpeedSelection", resourceCulture);
            }
        }
        
        public static string UserParameterNameSoftLimitMinus {
            get {
                return ResourceManager.GetString("UserParameterNameSoftLimitMinus", resourceCulture);
            }
        }
        
        public static string UserParameterNameSoftLimitPlus {
            get {
                return ResourceManager.GetString("UserParameterNameSoftLimitPlus", resourceCulture);
            }
        }
        
        public static string UserParameterNameSoftwareLimitMargin {
            get {
                return ResourceManager.GetString("UserParameterNameSoftwareLimitMargin", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedInitial {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedInitial", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedInitialAccelerationAndDeceleration {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedInitialAccelerationAndDeceleration", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedLoopIntegralGain {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedLoopIntegralGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedLoopIntegralGain1 {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedLoopIntegralGain1", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedLoopIntegralGain2 {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedLoopIntegralGain2", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedLoopIntegralGain3 {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedLoopIntegralGain3", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedLoopProportionalGain {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedLoopProportionalGain", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedLoopProportionalGain1 {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedLoopProportionalGain1", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedLoopProportionalGain2 {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedLoopProportionalGain2", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedLoopProportionalGain3 {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedLoopProportionalGain3", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedOverride {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedOverride", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedPioJog {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedPioJog", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedPioJog2 {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedPioJog2", resourceCulture);
            }
        }
        
        public static string UserParameterNameSpeedUnitSystem {
            get {
                return ResourceManager.GetString("UserParameterNameSpeedUnitSystem", resourceCulture);
            }
        }
        
        public static string UserParameterNameSshapeMotionRatioSetting {
            get {
                return ResourceManager.GetString("UserParameterNameSshapeMotionRatioSetting", resourceCulture);
            }
        }
        
        public static string UserParameterNameStartupCurrentLimitExtension {
            get {
                return ResourceManager.GetString("UserParameterNameStartupCurrentLimitExtension", resourceCulture);
            }
        }
        
        public static string UserParameterNameStationNumberCclinkIe {
            get {
                return ResourceManager.GetString("UserParameterNameStationNumberCclinkIe", resourceCulture);
            }
        }
        
        public static string UserParameterNameStationNumberForIndicator {
            get {
                return ResourceManager.GetString("UserParameterNameStationNumberForIndicator", resourceCulture);
            }
        }
        
        public static string UserParameterNameStationNumberForIndicator2 {
            get {
                return ResourceManager.GetString("UserParameterNameStationNumberForIndicator2", resourceCulture);
            }
        }
        
        public static string UserParameterNameStopAtServoOff {
            get {
                return ResourceManager.GetString("UserParameterNameStopAtServoOff", resourceCulture);
            }
        }
        
        public static string UserParameterNameSubnetMask {
            get {
                return ResourceManager.GetString("UserParameterNameSubnetMask", resourceCulture);
            }
        }
        
        public static string UserParameterNameSubnetMaskFieldbus {
            get {
                return ResourceManager.GetString("UserParameterNameSubnetMaskFieldbus", resourceCulture);
            }
        }
        
        public static string UserParameterNameSwitchingZoneOutput {
            get {
                return ResourceManager.GetString("UserParameterNameSwitchingZoneOutput", resourceCulture);
            }
        }
        
        public static string UserParameterNameSwitchJog {
            get {
                return ResourceManager.GetString("UserParameterNameSwitchJog", resourceCulture);
            }
        }
        
        public static string UserParameterNameSystemIoEnableFunction {
            get {
                return ResourceManager.GetString("UserParameterNameSystemIoEnableFunction", resourceCulture);
            }
        }
        
        public static string UserParameterNameTimeExcitationPhaseSignalDetection {
            get {
                return ResourceManager.GetString("UserParameterNameTimeExcitationPhaseSignalDetection", resourceCulture);
            }
        }
        
        public static string UserParameterNameTimeLoadCellCalibration {
            get {
                return ResourceManager.GetString("UserParameterNameTimeLoadCellCalibration", resourceCulture);
            }
        }
        
        public static string UserParameterNameTimePushStopDetermination {
            get {
                return ResourceManager.GetString("UserParameterNameTimePushStopDetermination", resourceCulture);
            }
        }
        
        public static string UserParameterNameTimeRelease {
            get {
                return ResourceManager.GetString("UserParameterNameTimeRelease", resourceCulture);
            }
        }
        
        public static string UserParameterNameTimeSio2SlaveStationTransmitterActivationMinimumDelay {
            get {
                return ResourceManager.GetString("UserParameterNameTimeSio2SlaveStationTransmitterActivationMinimumDelay", resourceCulture);
            }
        }
        
        public static string UserParameterNameTimeSlaveStationTransmitterActivationMinimumDelay {
            get {
                return ResourceManager.GetString("UserParameterNameTimeSlaveStationTransmitterActivationMinimumDelay", resourceCulture);
            }
        }
        
        public static string UserParameterNameTorqueFilterTimeConstant {
            get {
                return ResourceManager.GetString("UserParameterNameTorqueFilterTimeConstant", resourceCulture);
            }
        }
        
        public static string UserParameterNameTorqueFilterTimeConstant1 {
            get {
                return ResourceManager.GetString("UserParameterNameTorqueFilterTimeConstant1", resourceCulture);
            }
        }
        
        public static string UserParameterNameTorqueFilterTimeConstant2 {
            get {
                return ResourceManager.GetString("UserParameterNameTorqueFilterTimeConstant2", resourceCulture);
            }
        }
        
        public static string UserParameterNameTorqueFilterTimeConstant3 {
            get {
                return ResourceManager.GetString("UserParameterNameTorqueFilterTimeConstant3", resourceCulture);
            }
        }
        
        public static string UserParameterNameTorqueTestRange {
            get {
                return ResourceManager.GetString("UserParameterNameTorqueTestRange", resourceCulture);
            }
        }
        
        public static string UserParameterNameTotalMotorRotationTime {
            get {
                return ResourceManager.GetString("UserParameterNameTotalMotorRotationTime", resourceCulture);
            }
        }
        
        public static string UserParameterNameTotalMoveDistanceTarget {
            get {
                return ResourceManager.GetString("UserParameterNameTotalMoveDistanceTarget", resourceCulture);
            }
        }
        
        public static string UserParameterNameTotalMovementFrequencyTarget {
            get {
                return ResourceManager.GetString("UserParameterNameTotalMovementFrequencyTarget", resourceCulture);
            }
        }
        
        public static string UserParameterNameTotalMovementFrequencyTargetRotary {
            get {
                return ResourceManager.GetString("UserParameterNameTotalMovementFrequencyTargetRotary", resourceCulture);
            }
        }
        
        public static string UserParameterNameTotalNumberOfAdsorption {
            get {
                return ResourceManager.GetString("UserParameterNameTotalNumberOfAdsorption", resourceCulture);
            }
        }
        
        public static string UserParameterNameTpPortEnableEnableBit {
            get {
                return ResourceManager.GetString("UserParameterNameTpPortEnableEnableBit", resourceCulture);
            }
        }

        public static string UserParameterNameTypeAxisOperation {
            get {
                return ResourceManager.GetString("UserParameterNameTypeAxisOperation", resourceCulture);
            }
        }
        
        public static string UserParameterNameTypeFieldbus {
            get {
                return ResourceManager.GetString("UserParameterNameTypeFieldbus", resourceCulture);
            }
        }
        
        public static string UserParameterNameTypeMovementCommand {
            get {
                return ResourceManager.GetString("UserParameterNameTypeMovementCommand", resourceCulture);
            }
        }
        
        public static string UserParameterNameTypeNetwork {
            get {
                return ResourceManager.GetString("UserParameterNameTypeNetwork", resourceCulture);
            }
        }
        
        public static string UserParameterNameTypeOutputSignal {
            get {
                return ResourceManager.GetString("UserParameterNameTypeOutputSignal", resourceCulture);
            }
        }
        
        public static string UserParameterNameTypePaulSense {
            get {
                return ResourceManager.GetString("UserParameterNameTypePaulSense", resourceCulture);
            }
        }
        
        public static string UserParameterNameTypePowerSupplyUnitMonitor {
            get {
                return ResourceManager.GetString("UserParameterNameTypePowerSupplyUnitMonitor", resourceCulture);
            }
        }
        
        public static string UserParameterNameUdpSearchFramePortNumber {
            get {
                return ResourceManager.GetString("UserParameterNameUdpSearchFramePortNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameUdpSearchPortNumber {
            get {
                return ResourceManager.GetString("UserParameterNameUdpSearchPortNumber", resourceCulture);
            }
        }
        
        public static string UserParameterNameUseAbsoluteUnit {
            get {
                return ResourceManager.GetString("UserParameterNameUseAbsoluteUnit", resourceCulture);
            }
        }
        
        public static string UserParameterNameUseCalendarFunctionSelection {
            get {
                return ResourceManager.GetString("UserParameterNameUseCalendarFunctionSelection", resourceCulture);
            }
        }
        
        public static string UserParameterNameVirtualAxis {
            get {
                return ResourceManager.GetString("UserParameterNameVirtualAxis", resourceCulture);
            }
        }
        
        public static string UserParameterNameVirtualAxisAbsoluteInitialPosition {
            get {
                return ResourceManager.GetString("UserParameterNameVirtualAxisAbsoluteInitialPosition", resourceCulture);
            }
        }
        
        public static string UserParameterNameZoneBoundary1Minus {
            get {
                return ResourceManager.GetString("UserParameterNameZoneBoundary1Minus", resourceCulture);
            }
        }
        
        public static string UserParameterNameZoneBoundary1Plus {
            get {
                return ResourceManager.GetString("UserParameterNameZoneBoundary1Plus", resourceCulture);
            }
        }
        
        public static string UserParameterNameZoneBoundary2Minus {
            get {
                return ResourceManager.GetString("UserParameterNameZoneBoundary2Minus", resourceCulture);
            }
        }
        
        public static string UserParameterNameZoneBoundary2Plus {
            get {
                return ResourceManager.GetString("UserParameterNameZoneBoundary2Plus", resourceCulture);
            }
        }
        
        public static string UserParameterNameZoneBoundaryMinus {
            get {
                return ResourceManager.GetString("UserParameterNameZoneBoundaryMinus", resourceCulture);
            }
        }
        
        public static string UserParameterNameZoneBoundaryMinusRotation {
            get {
                return ResourceManager.GetString("UserParameterNameZoneBoundaryMinusRotation", resourceCulture);
            }
        }
        
        public static string UserParameterNameZoneBoundaryPlus {
            get {
                return ResourceManager.GetString("UserParameterNameZoneBoundaryPlus", resourceCulture);
            }
        }
        
        public static string UserParameterNameZoneBoundaryPlusRotation {
            get {
                return ResourceManager.GetString("UserParameterNameZoneBoundaryPlusRotation", resourceCulture);
            }
        }
        
        public static string UserParameterParentheses {
            get {
                return ResourceManager.GetString("UserParameterParentheses", resourceCulture);
            }
        }
    }
}
