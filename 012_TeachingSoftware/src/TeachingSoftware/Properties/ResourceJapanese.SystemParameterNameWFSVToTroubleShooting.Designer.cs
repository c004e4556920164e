namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {
        
        public static string SystemParameterNameWFSV {
            get {
                return ResourceManager.GetString("SystemParameterNameWFSV", resourceCulture);
            }
        }
        
        public static string SystemParameterNameZDST {
            get {
                return ResourceManager.GetString("SystemParameterNameZDST", resourceCulture);
            }
        }
        
        public static string SystemParameterNameZNL1 {
            get {
                return ResourceManager.GetString("SystemParameterNameZNL1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameZNL2 {
            get {
                return ResourceManager.GetString("SystemParameterNameZNL2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameZNM1 {
            get {
                return ResourceManager.GetString("SystemParameterNameZNM1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameZNM2 {
            get {
                return ResourceManager.GetString("SystemParameterNameZNM2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameZRMK {
            get {
                return ResourceManager.GetString("SystemParameterNameZRMK", resourceCulture);
            }
        }
        
        public static string SystemParameterNameZSCM {
            get {
                return ResourceManager.GetString("SystemParameterNameZSCM", resourceCulture);
            }
        }
        
        public static string SystemParameterNameZSDL {
            get {
                return ResourceManager.GetString("SystemParameterNameZSDL", resourceCulture);
            }
        }
        
        public static string SystemParameterNameZSDM {
            get {
                return ResourceManager.GetString("SystemParameterNameZSDM", resourceCulture);
            }
        }
        
        public static string SystemStatus {
            get {
                return ResourceManager.GetString("SystemStatus", resourceCulture);
            }
        }
        
        public static string TargetMachine {
            get {
                return ResourceManager.GetString("TargetMachine", resourceCulture);
            }
        }
        
        public static string TargetOfConnection {
            get {
                return ResourceManager.GetString("TargetOfConnection", resourceCulture);
            }
        }
        
        public static string TargetSelectFormDefaultMessage {
            get {
                return ResourceManager.GetString("TargetSelectFormDefaultMessage", resourceCulture);
            }
        }
        
        public static string TargetSelectFormDefaultNote {
            get {
                return ResourceManager.GetString("TargetSelectFormDefaultNote", resourceCulture);
            }
        }
        
        public static string TargetSelectFormDefaultTitle {
            get {
                return ResourceManager.GetString("TargetSelectFormDefaultTitle", resourceCulture);
            }
        }
        
        public static string TargetSelectNodeFormatNotSupport {
            get {
                return ResourceManager.GetString("TargetSelectNodeFormatNotSupport", resourceCulture);
            }
        }
        
        public static string TargetSelectNodeFormatNotYetSupport {
            get {
                return ResourceManager.GetString("TargetSelectNodeFormatNotYetSupport", resourceCulture);
            }
        }
        
        public static string TargetUnit {
            get {
                return ResourceManager.GetString("TargetUnit", resourceCulture);
            }
        }
        
        public static string TaskStatus {
            get {
                return ResourceManager.GetString("TaskStatus", resourceCulture);
            }
        }
        
        public static string TeachingSoftware {
            get {
                return ResourceManager.GetString("TeachingSoftware", resourceCulture);
            }
        }
        
        public static string TeachMode {
            get {
                return ResourceManager.GetString("TeachMode", resourceCulture);
            }
        }
        
        public static string TemporaryRegistration {
            get {
                return ResourceManager.GetString("TemporaryRegistration", resourceCulture);
            }
        }
        
        public static string TensileLoadTrue {
            get {
                return ResourceManager.GetString("TensileLoadTrue", resourceCulture);
            }
        }
        
        public static string TestConveyorControlMotor {
            get {
                return ResourceManager.GetString("TestConveyorControlMotor", resourceCulture);
            }
        }
        
        public static string TestMove {
            get {
                return ResourceManager.GetString("TestMove", resourceCulture);
            }
        }
        
        public static string TestPressProgram {
            get {
                return ResourceManager.GetString("TestPressProgram", resourceCulture);
            }
        }
        
        public static string TestPressProgramEditProgram {
            get {
                return ResourceManager.GetString("TestPressProgramEditProgram", resourceCulture);
            }
        }
        
        public static string TestPressProgramInching {
            get {
                return ResourceManager.GetString("TestPressProgramInching", resourceCulture);
            }
        }
        
        public static string TestPressProgramIoMonitor {
            get {
                return ResourceManager.GetString("TestPressProgramIoMonitor", resourceCulture);
            }
        }
        
        public static string TestPressProgramJog {
            get {
                return ResourceManager.GetString("TestPressProgramJog", resourceCulture);
            }
        }
        
        public static string TestPressProgramNetworkDataMonitor {
            get {
                return ResourceManager.GetString("TestPressProgramNetworkDataMonitor", resourceCulture);
            }
        }
        
        public static string TestPressProgramProgramHome {
            get {
                return ResourceManager.GetString("TestPressProgramProgramHome", resourceCulture);
            }
        }
        
        public static string TestPressProgramServoMonitor {
            get {
                return ResourceManager.GetString("TestPressProgramServoMonitor", resourceCulture);
            }
        }
        
        public static string TestPressProgramStopExploration {
            get {
                return ResourceManager.GetString("TestPressProgramStopExploration", resourceCulture);
            }
        }
        
        public static string TestRunConditions {
            get {
                return ResourceManager.GetString("TestRunConditions", resourceCulture);
            }
        }
        
        public static string TextAutoAssignIpAddress {
            get {
                return ResourceManager.GetString("TextAutoAssignIpAddress", resourceCulture);
            }
        }
        
        public static string TextFilter {
            get {
                return ResourceManager.GetString("TextFilter", resourceCulture);
            }
        }
        
        public static string ThereAreNoOptions {
            get {
                return ResourceManager.GetString("ThereAreNoOptions", resourceCulture);
            }
        }
        
        public static string ThisCodeIs {
            get {
                return ResourceManager.GetString("ThisCodeIs", resourceCulture);
            }
        }
        
        public static string ThisFunctionIs {
            get {
                return ResourceManager.GetString("ThisFunctionIs", resourceCulture);
            }
        }
        
        public static string ThisMonth {
            get {
                return ResourceManager.GetString("ThisMonth", resourceCulture);
            }
        }
        
        public static string ThisYear {
            get {
                return ResourceManager.GetString("ThisYear", resourceCulture);
            }
        }
        
        public static string ThreeHyphen {
            get {
                return ResourceManager.GetString("ThreeHyphen", resourceCulture);
            }
        }
        
        public static string Threshold {
            get {
                return ResourceManager.GetString("Threshold", resourceCulture);
            }
        }
        
        public static string ThresholdValue {
            get {
                return ResourceManager.GetString("ThresholdValue", resourceCulture);
            }
        }
        
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        public static string TimeHoldDataBeforeTrigger {
            get {
                return ResourceManager.GetString("TimeHoldDataBeforeTrigger", resourceCulture);
            }
        }
        
        public static string TimePendOn {
            get {
                return ResourceManager.GetString("TimePendOn", resourceCulture);
            }
        }
        
        public static string TimePositioning {
            get {
                return ResourceManager.GetString("TimePositioning", resourceCulture);
            }
        }
        
        public static string TimeSecond {
            get {
                return ResourceManager.GetString("TimeSecond", resourceCulture);
            }
        }
        
        public static string TimeTriggerOccur {
            get {
                return ResourceManager.GetString("TimeTriggerOccur", resourceCulture);
            }
        }
        
        public static string TimeTriggerOccurFormat {
            get {
                return ResourceManager.GetString("TimeTriggerOccurFormat", resourceCulture);
            }
        }
        
        public static string TimeWithFormat {
            get {
                return ResourceManager.GetString("TimeWithFormat", resourceCulture);
            }
        }
        
        public static string TimingWarningOutput {
            get {
                return ResourceManager.GetString("TimingWarningOutput", resourceCulture);
            }
        }
        
        public static string TitileGainParameterWarning {
            get {
                return ResourceManager.GetString("TitileGainParameterWarning", resourceCulture);
            }
        }
        
        public static string TitleActuatorSerialChange {
            get {
                return ResourceManager.GetString("TitleActuatorSerialChange", resourceCulture);
            }
        }
        
        public static string TitleAddPosition {
            get {
                return ResourceManager.GetString("TitleAddPosition", resourceCulture);
            }
        }
        
        public static string TitleAnalysisMovementPlan {
            get {
                return ResourceManager.GetString("TitleAnalysisMovementPlan", resourceCulture);
            }
        }
        
        public static string TitleApplicationInformation {
            get {
                return ResourceManager.GetString("TitleApplicationInformation", resourceCulture);
            }
        }
        
        public static string TitleCalculationData {
            get {
                return ResourceManager.GetString("TitleCalculationData", resourceCulture);
            }
        }
        
        public static string TitleCollectionInformationStorageDestination {
            get {
                return ResourceManager.GetString("TitleCollectionInformationStorageDestination", resourceCulture);
            }
        }
        
        public static string TitleCountAxis {
            get {
                return ResourceManager.GetString("TitleCountAxis", resourceCulture);
            }
        }
        
        public static string TitleCountPortStartSearchEtherNet {
            get {
                return ResourceManager.GetString("TitleCountPortStartSearchEtherNet", resourceCulture);
            }
        }
        
        public static string TitleDescriptionSettindCommunication {
            get {
                return ResourceManager.GetString("TitleDescriptionSettindCommunication", resourceCulture);
            }
        }
        
        public static string TitleDescriptionSettingControlAxis {
            get {
                return ResourceManager.GetString("TitleDescriptionSettingControlAxis", resourceCulture);
            }
        }
        
        public static string TitleDesctriptionNormalModeRotation {
            get {
                return ResourceManager.GetString("TitleDesctriptionNormalModeRotation", resourceCulture);
            }
        }
        
        public static string TitleDisplayParametersOffboardTuning {
            get {
                return ResourceManager.GetString("TitleDisplayParametersOffboardTuning", resourceCulture);
            }
        }
        
        public static string TitleDisplayTactTime {
            get {
                return ResourceManager.GetString("TitleDisplayTactTime", resourceCulture);
            }
        }
        
        public static string TitleEditPressProgram {
            get {
                return ResourceManager.GetString("TitleEditPressProgram", resourceCulture);
            }
        }
        
        public static string TitleEditPulseControlParameterForm {
            get {
                return ResourceManager.GetString("TitleEditPulseControlParameterForm", resourceCulture);
            }
        }
        
        public static string TitleEditRotationAxisParameter {
            get {
                return ResourceManager.GetString("TitleEditRotationAxisParameter", resourceCulture);
            }
        }
        
        public static string TitleEncoderCableLength {
            get {
                return ResourceManager.GetString("TitleEncoderCableLength", resourceCulture);
            }
        }
        
        public static string TitleEncoderParameterFormCaption {
            get {
                return ResourceManager.GetString("TitleEncoderParameterFormCaption", resourceCulture);
            }
        }
        
        public static string TitleFormGuideData {
            get {
                return ResourceManager.GetString("TitleFormGuideData", resourceCulture);
            }
        }
        
        public static string TitleFormHelpData {
            get {
                return ResourceManager.GetString("TitleFormHelpData", resourceCulture);
            }
        }
        
        public static string TitleGainParameterButttonChangeTypeGain {
            get {
                return ResourceManager.GetString("TitleGainParameterButttonChangeTypeGain", resourceCulture);
            }
        }
        
        public static string TitleGainParameterDirectionAdjustment {
            get {
                return ResourceManager.GetString("TitleGainParameterDirectionAdjustment", resourceCulture);
            }
        }
        
        public static string TitleGainParameterFormCaption {
            get {
                return ResourceManager.GetString("TitleGainParameterFormCaption", resourceCulture);
            }
        }
        
        public static string TitleGainParameterGain {
            get {
                return ResourceManager.GetString("TitleGainParameterGain", resourceCulture);
            }
        }
        
        public static string TitleGainParameterGuidelineAdjustment {
            get {
                return ResourceManager.GetString("TitleGainParameterGuidelineAdjustment", resourceCulture);
            }
        }
        
        public static string TitleGainParameterLowerStepFifty {
            get {
                return ResourceManager.GetString("TitleGainParameterLowerStepFifty", resourceCulture);
            }
        }
        
        public static string TitleGainParameterLowerStepTenPercent {
            get {
                return ResourceManager.GetString("TitleGainParameterLowerStepTenPercent", resourceCulture);
            }
        }
        
        public static string TitleGainParameterLowerStepTwo {
            get {
                return ResourceManager.GetString("TitleGainParameterLowerStepTwo", resourceCulture);
            }
        }
        
        public static string TitleGainParameterMaximumRationGsGain {
            get {
                return ResourceManager.GetString("TitleGainParameterMaximumRationGsGain", resourceCulture);
            }
        }
        
        public static string TitleGainParameterRaiseStepFifty {
            get {
                return ResourceManager.GetString("TitleGainParameterRaiseStepFifty", resourceCulture);
            }
        }
        
        public static string TitleGainParameterReduceCycleTime {
            get {
                return ResourceManager.GetString("TitleGainParameterReduceCycleTime", resourceCulture);
            }
        }
        
        public static string TitleGainParameterReduceNoise {
            get {
                return ResourceManager.GetString("TitleGainParameterReduceNoise", resourceCulture);
            }
        }
        
        public static string TitleGainParameterReduceVibration {
            get {
                return ResourceManager.GetString("TitleGainParameterReduceVibration", resourceCulture);
            }
        }
        
        public static string TitleGainParameterSelectTypeGain {
            get {
                return ResourceManager.GetString("TitleGainParameterSelectTypeGain", resourceCulture);
            }
        }
        
        public static string TitleGainParameterUpperStepTenPercent {
            get {
                return ResourceManager.GetString("TitleGainParameterUpperStepTenPercent", resourceCulture);
            }
        }
        
        public static string TitleGainParameterValidGsGain {
            get {
                return ResourceManager.GetString("TitleGainParameterValidGsGain", resourceCulture);
            }
        }
        
        public static string TitleGroupBoxMiddlePositionEc {
            get {
                return ResourceManager.GetString("TitleGroupBoxMiddlePositionEc", resourceCulture);
            }
        }
        
        public static string TitleGroupBoxOutwardPositionEc {
            get {
                return ResourceManager.GetString("TitleGroupBoxOutwardPositionEc", resourceCulture);
            }
        }
        
        public static string TitleGroupBoxReturnPathPositionEc {
            get {
                return ResourceManager.GetString("TitleGroupBoxReturnPathPositionEc", resourceCulture);
            }
        }
        
        public static string TitleHomeParameterDescriptionLimitedCurrentHome {
            get {
                return ResourceManager.GetString("TitleHomeParameterDescriptionLimitedCurrentHome", resourceCulture);
            }
        }
        
        public static string TitleHomeParameterDescriptionOffset {
            get {
                return ResourceManager.GetString("TitleHomeParameterDescriptionOffset", resourceCulture);
            }
        }
        
        public static string TitleHomeParameterDescriptionOffsetAbs {
            get {
                return ResourceManager.GetString("TitleHomeParameterDescriptionOffsetAbs", resourceCulture);
            }
        }
        
        public static string TitleHomeParameterDescriptionPreset {
            get {
                return ResourceManager.GetString("TitleHomeParameterDescriptionPreset", resourceCulture);
            }
        }
        
        public static string TitleHomeParameterFormCaption {
            get {
                return ResourceManager.GetString("TitleHomeParameterFormCaption", resourceCulture);
            }
        }
        
        public static string TitleHomeParameterLead {
            get {
                return ResourceManager.GetString("TitleHomeParameterLead", resourceCulture);
            }
        }
        
        public static string TitleHomeParameterReverseHomeDirection {
            get {
                return ResourceManager.GetString("TitleHomeParameterReverseHomeDirection", resourceCulture);
            }
        }
        
        public static string TitleHomeParameterSettingMethod {
            get {
                return ResourceManager.GetString("TitleHomeParameterSettingMethod", resourceCulture);
            }
        }
        
        public static string TitleHomeParameterSettingPositionOrigin {
            get {
                return ResourceManager.GetString("TitleHomeParameterSettingPositionOrigin", resourceCulture);
            }
        }
        
        public static string TitleHomeParameterSettingWrap {
            get {
                return ResourceManager.GetString("TitleHomeParameterSettingWrap", resourceCulture);
            }
        }
        
        public static string TitleHomeParameterValidInputHome {
            get {
                return ResourceManager.GetString("TitleHomeParameterValidInputHome", resourceCulture);
            }
        }
        
        public static string TitleIndexModeRotation {
            get {
                return ResourceManager.GetString("TitleIndexModeRotation", resourceCulture);
            }
        }
        
        public static string TitleInputIpAddressConnectionEtherNet {
            get {
                return ResourceManager.GetString("TitleInputIpAddressConnectionEtherNet", resourceCulture);
            }
        }
        
        public static string TitleMaintenanceIndividualParameter {
            get {
                return ResourceManager.GetString("TitleMaintenanceIndividualParameter", resourceCulture);
            }
        }
        
        public static string TitleMethodSettingNumberAxis {
            get {
                return ResourceManager.GetString("TitleMethodSettingNumberAxis", resourceCulture);
            }
        }
        
        public static string TitleMonitorConsumptionCurrent {
            get {
                return ResourceManager.GetString("TitleMonitorConsumptionCurrent", resourceCulture);
            }
        }
        
        public static string TitleMonitorSel {
            get {
                return ResourceManager.GetString("TitleMonitorSel", resourceCulture);
            }
        }
        
        public static string TitleMountAxis {
            get {
                return ResourceManager.GetString("TitleMountAxis", resourceCulture);
            }
        }
        
        public static string TitleNameApplication {
            get {
                return ResourceManager.GetString("TitleNameApplication", resourceCulture);
            }
        }
        
        public static string TitleNetworkParameterFormCaption {
            get {
                return ResourceManager.GetString("TitleNetworkParameterFormCaption", resourceCulture);
            }
        }
        
        public static string TitleNormalModeRotation {
            get {
                return ResourceManager.GetString("TitleNormalModeRotation", resourceCulture);
            }
        }
        
        public static string TitleNumberPortPcEtherNet {
            get {
                return ResourceManager.GetString("TitleNumberPortPcEtherNet", resourceCulture);
            }
        }
        
        public static string TitleNumberPortStartSearchEtherNet {
            get {
                return ResourceManager.GetString("TitleNumberPortStartSearchEtherNet", resourceCulture);
            }
        }
        
        public static string TitleNumberUserParameter {
            get {
                return ResourceManager.GetString("TitleNumberUserParameter", resourceCulture);
            }
        }
        
        public static string TitleOperationModeIndividualForm {
            get {
                return ResourceManager.GetString("TitleOperationModeIndividualForm", resourceCulture);
            }
        }
        
        public static string TitlePageSettingEncoderCableLength {
            get {
                return ResourceManager.GetString("TitlePageSettingEncoderCableLength", resourceCulture);
            }
        }
        
        public static string TitlePasswordChange {
            get {
                return ResourceManager.GetString("TitlePasswordChange", resourceCulture);
            }
        }
        
        public static string TitlePioPattern {
            get {
                return ResourceManager.GetString("TitlePioPattern", resourceCulture);
            }
        }
        
        public static string TitlePressFormCaption {
            get {
                return ResourceManager.GetString("TitlePressFormCaption", resourceCulture);
            }
        }
        
        public static string TitlePressPagePressEnd {
            get {
                return ResourceManager.GetString("TitlePressPagePressEnd", resourceCulture);
            }
        }
        
        public static string TitlePressParameterDescriptionLoadOutputJudgeTime {
            get {
                return ResourceManager.GetString("TitlePressParameterDescriptionLoadOutputJudgeTime", resourceCulture);
            }
        }
        
        public static string TitlePressParameterDescriptionPressSwing {
            get {
                return ResourceManager.GetString("TitlePressParameterDescriptionPressSwing", resourceCulture);
            }
        }
        
        public static string TitlePressParameterDescriptionPressVelocity {
            get {
                return ResourceManager.GetString("TitlePressParameterDescriptionPressVelocity", resourceCulture);
            }
        }
        
        public static string TitlePressParameterDescriptionTimePressStopDetermination {
            get {
                return ResourceManager.GetString("TitlePressParameterDescriptionTimePressStopDetermination", resourceCulture);
            }
        }
        
        public static string TitlePressParameterPressAction {
            get {
                return ResourceManager.GetString("TitlePressParameterPressAction", resourceCulture);
            }
        }
        
        public static string TitleProcessPressProgramApproach {
            get {
                return ResourceManager.GetString("TitleProcessPressProgramApproach", resourceCulture);
            }
        }
        
        public static string TitleProcessPressProgramExploration {
            get {
                return ResourceManager.GetString("TitleProcessPressProgramExploration", resourceCulture);
            }
        }
        
        public static string TitleProcessPressProgramPressurization {
            get {
                return ResourceManager.GetString("TitleProcessPressProgramPressurization", resourceCulture);
            }
        }
        
        public static string TitleProcessPressProgramReduce {
            get {
                return ResourceManager.GetString("TitleProcessPressProgramReduce", resourceCulture);
            }
        }
        
        public static string TitleProcessPressProgramReturn {
            get {
                return ResourceManager.GetString("TitleProcessPressProgramReturn", resourceCulture);
            }
        }
        
        public static string TitleRadioButtonShortCutInvalid {
            get {
                return ResourceManager.GetString("TitleRadioButtonShortCutInvalid", resourceCulture);
            }
        }
        
        public static string TitleRadioButtonShortCutValid {
            get {
                return ResourceManager.GetString("TitleRadioButtonShortCutValid", resourceCulture);
            }
        }
        
        public static string TitleRegisteredAlarmList {
            get {
                return ResourceManager.GetString("TitleRegisteredAlarmList", resourceCulture);
            }
        }
        
        public static string TitleRotationParameterFormCaption {
            get {
                return ResourceManager.GetString("TitleRotationParameterFormCaption", resourceCulture);
            }
        }
        
        public static string TitleSaveDialogAdditional {
            get {
                return ResourceManager.GetString("TitleSaveDialogAdditional", resourceCulture);
            }
        }
        
        public static string TitleSefetyFormCaption {
            get {
                return ResourceManager.GetString("TitleSefetyFormCaption", resourceCulture);
            }
        }
        
        public static string TitleSefetyParameterAlarmMessageLevel {
            get {
                return ResourceManager.GetString("TitleSefetyParameterAlarmMessageLevel", resourceCulture);
            }
        }
        
        public static string TitleSefetyParameterAlarmStopOperation {
            get {
                return ResourceManager.GetString("TitleSefetyParameterAlarmStopOperation", resourceCulture);
            }
        }
        
        public static string TitleSefetyParameterCollisionDetection {
            get {
                return ResourceManager.GetString("TitleSefetyParameterCollisionDetection", resourceCulture);
            }
        }
        
        public static string TitleSefetyParameterDescriptionCollisionDetection {
            get {
                return ResourceManager.GetString("TitleSefetyParameterDescriptionCollisionDetection", resourceCulture);
            }
        }
        
        public static string TitleSefetyParameterDescriptionIgnoreCollisionDetectionAcceleration {
            get {
                return ResourceManager.GetString("TitleSefetyParameterDescriptionIgnoreCollisionDetectionAcceleration", resourceCulture);
            }
        }
        
        public static string TitleSefetyParameterEffectCollisionDetection {
            get {
                return ResourceManager.GetString("TitleSefetyParameterEffectCollisionDetection", resourceCulture);
            }
        }
        
        public static string TitleSefetyParameterIgnoreCollisionDetectionAcceleration {
            get {
                return ResourceManager.GetString("TitleSefetyParameterIgnoreCollisionDetectionAcceleration", resourceCulture);
            }
        }
        
        public static string TitleSefetyParameterLevelAlarm {
            get {
                return ResourceManager.GetString("TitleSefetyParameterLevelAlarm", resourceCulture);
            }
        }
        
        public static string TitleSefetyParameterTimeCollisionDetection {
            get {
                return ResourceManager.GetString("TitleSefetyParameterTimeCollisionDetection", resourceCulture);
            }
        }
        
        public static string TitleSelectAdjustData {
            get {
                return ResourceManager.GetString("TitleSelectAdjustData", resourceCulture);
            }
        }
        
        public static string TitleSelectionEditUnit {
            get {
                return ResourceManager.GetString("TitleSelectionEditUnit", resourceCulture);
            }
        }
        
        public static string TitleSelectTypeSaveAlarmListFile {
            get {
                return ResourceManager.GetString("TitleSelectTypeSaveAlarmListFile", resourceCulture);
            }
        }
        
        public static string TitleSettindCommunication {
            get {
                return ResourceManager.GetString("TitleSettindCommunication", resourceCulture);
            }
        }
        
        public static string TitleSettingAccelerationDecelerationPressProgram {
            get {
                return ResourceManager.GetString("TitleSettingAccelerationDecelerationPressProgram", resourceCulture);
            }
        }
        
        public static string TiTleSettingBasic {
            get {
                return ResourceManager.GetString("TiTleSettingBasic", resourceCulture);
            }
        }
        
        public static string TitleSettingCommandPulse {
            get {
                return ResourceManager.GetString("TitleSettingCommandPulse", resourceCulture);
            }
        }
        
        public static string TitleSettingCommentPressProgram {
            get {
                return ResourceManager.GetString("TitleSettingCommentPressProgram", resourceCulture);
            }
        }
        
        public static string TitleSettingCommunicationEtherNet {
            get {
                return ResourceManager.GetString("TitleSettingCommunicationEtherNet", resourceCulture);
            }
        }
        
        public static string TitleSettingControlAxis {
            get {
                return ResourceManager.GetString("TitleSettingControlAxis", resourceCulture);
            }
        }
        
        public static string TitleSettingDetail {
            get {
                return ResourceManager.GetString("TitleSettingDetail", resourceCulture);
            }
        }
        
        public static string TitleSettingFill {
            get {
                return ResourceManager.GetString("TitleSettingFill", resourceCulture);
            }
        }
        
        public static string TitleSettingInformationMaintenance {
            get {
                return ResourceManager.GetString("TitleSettingInformationMaintenance", resourceCulture);
            }
        }
        
        public static string TitleSettingPushTitle {
            get {
                return ResourceManager.GetString("TitleSettingPushTitle", resourceCulture);
            }
        }
        
        public static string TitleSettingServoOnDelayTime {
            get {
                return ResourceManager.GetString("TitleSettingServoOnDelayTime", resourceCulture);
            }
        }
        
        public static string TitleSettingTimingWarningOutput {
            get {
                return ResourceManager.GetString("TitleSettingTimingWarningOutput", resourceCulture);
            }
        }
        
        public static string TitleSettingUnitPosition {
            get {
                return ResourceManager.GetString("TitleSettingUnitPosition", resourceCulture);
            }
        }
        
        public static string TitleSettingUnusingAxis {
            get {
                return ResourceManager.GetString("TitleSettingUnusingAxis", resourceCulture);
            }
        }
        
        public static string TitleSpecificationSelect {
            get {
                return ResourceManager.GetString("TitleSpecificationSelect", resourceCulture);
            }
        }
        
        public static string TitleTeachingSoftware {
            get {
                return ResourceManager.GetString("TitleTeachingSoftware", resourceCulture);
            }
        }
        
        public static string TitleTrableShootingApproach {
            get {
                return ResourceManager.GetString("TitleTrableShootingApproach", resourceCulture);
            }
        }
        
        public static string TitleTrableShootingCheckFacilityStatus {
            get {
                return ResourceManager.GetString("TitleTrableShootingCheckFacilityStatus", resourceCulture);
            }
        }
        
        public static string TitleTrableShootingCheckStatus {
            get {
                return ResourceManager.GetString("TitleTrableShootingCheckStatus", resourceCulture);
            }
        }
        
        public static string TitleTrableShootingFactorClassification {
            get {
                return ResourceManager.GetString("TitleTrableShootingFactorClassification", resourceCulture);
            }
        }
        
        public static string TitleTypeUnit {
            get {
                return ResourceManager.GetString("TitleTypeUnit", resourceCulture);
            }
        }
        
        public static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        public static string ToDisable {
            get {
                return ResourceManager.GetString("ToDisable", resourceCulture);
            }
        }
        
        public static string ToEnable {
            get {
                return ResourceManager.GetString("ToEnable", resourceCulture);
            }
        }
        
        public static string ToLoginPage {
            get {
                return ResourceManager.GetString("ToLoginPage", resourceCulture);
            }
        }
        
        public static string ToMoveLoginPage {
            get {
                return ResourceManager.GetString("ToMoveLoginPage", resourceCulture);
            }
        }
        
        public static string ToNext {
            get {
                return ResourceManager.GetString("ToNext", resourceCulture);
            }
        }
        
        public static string ToolInformation {
            get {
                return ResourceManager.GetString("ToolInformation", resourceCulture);
            }
        }
        
        public static string ToolTipTextActualSizeButton {
            get {
                return ResourceManager.GetString("ToolTipTextActualSizeButton", resourceCulture);
            }
        }
        
        public static string ToolTipTextCopyButton {
            get {
                return ResourceManager.GetString("ToolTipTextCopyButton", resourceCulture);
            }
        }
        
        public static string ToolTipTextPageWidthButton {
            get {
                return ResourceManager.GetString("ToolTipTextPageWidthButton", resourceCulture);
            }
        }
        
        public static string ToolTipTextPrintButton {
            get {
                return ResourceManager.GetString("ToolTipTextPrintButton", resourceCulture);
            }
        }
        
        public static string ToolTipTextTwoPagesButton {
            get {
                return ResourceManager.GetString("ToolTipTextTwoPagesButton", resourceCulture);
            }
        }
        
        public static string ToolTipTextWholePageButton {
            get {
                return ResourceManager.GetString("ToolTipTextWholePageButton", resourceCulture);
            }
        }
        
        public static string ToolTipTextZoomInButton {
            get {
                return ResourceManager.GetString("ToolTipTextZoomInButton", resourceCulture);
            }
        }
        
        public static string ToolTipTextZoomOutButton {
            get {
                return ResourceManager.GetString("ToolTipTextZoomOutButton", resourceCulture);
            }
        }
        
        public static string TooManyCopyData {
            get {
                return ResourceManager.GetString("TooManyCopyData", resourceCulture);
            }
        }
        
        public static string TopAddress {
            get {
                return ResourceManager.GetString("TopAddress", resourceCulture);
            }
        }
        
        public static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        public static string TotalInertia {
            get {
                return ResourceManager.GetString("TotalInertia", resourceCulture);
            }
        }
        
        public static string TotalMileage {
            get {
                return ResourceManager.GetString("TotalMileage", resourceCulture);
            }
        }
        
        public static string TotalNumberMoves {
            get {
                return ResourceManager.GetString("TotalNumberMoves", resourceCulture);
            }
        }
        
        public static string TpPortConnection {
            get {
                return ResourceManager.GetString("TpPortConnection", resourceCulture);
            }
        }
        
        public static string Transfer {
            get {
                return ResourceManager.GetString("Transfer", resourceCulture);
            }
        }
        
        public static string TransferHistory {
            get {
                return ResourceManager.GetString("TransferHistory", resourceCulture);
            }
        }
        
        public static string TransferValue {
            get {
                return ResourceManager.GetString("TransferValue", resourceCulture);
            }
        }
        
        public static string TransferValueReflection {
            get {
                return ResourceManager.GetString("TransferValueReflection", resourceCulture);
            }
        }
        
        public static string Trapezoid {
            get {
                return ResourceManager.GetString("Trapezoid", resourceCulture);
            }
        }
        
        public static string TriggerData {
            get {
                return ResourceManager.GetString("TriggerData", resourceCulture);
            }
        }
        
        public static string TriggerDisabled {
            get {
                return ResourceManager.GetString("TriggerDisabled", resourceCulture);
            }
        }
        
        public static string TriggerLineDisplay {
            get {
                return ResourceManager.GetString("TriggerLineDisplay", resourceCulture);
            }
        }
        
        public static string TriggerStart {
            get {
                return ResourceManager.GetString("TriggerStart", resourceCulture);
            }
        }
        
        public static string TroubleShooting {
            get {
                return ResourceManager.GetString("TroubleShooting", resourceCulture);
            }
        }
        
        public static string TroubleShootingApproach {
            get {
                return ResourceManager.GetString("TroubleShootingApproach", resourceCulture);
            }
        }
        
        public static string TroubleShootingCheckFacilityStatus {
            get {
                return ResourceManager.GetString("TroubleShootingCheckFacilityStatus", resourceCulture);
            }
        }
    }
}
