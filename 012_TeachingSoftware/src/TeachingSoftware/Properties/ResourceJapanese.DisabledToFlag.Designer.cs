namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {

        public static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }

        public static string DisableLinkNumber {
            get {
                return ResourceManager.GetString("DisableLinkNumber", resourceCulture);
            }
        }

        public static string DisableModeEnergySaving {
            get {
                return ResourceManager.GetString("DisableModeEnergySaving", resourceCulture);
            }
        }

        public static string DisableRecoveryFeatures {
            get {
                return ResourceManager.GetString("DisableRecoveryFeatures", resourceCulture);
            }
        }

        public static string DisableVibrationControl {
            get {
                return ResourceManager.GetString("DisableVibrationControl", resourceCulture);
            }
        }

        public static string DisplayAllProgram {
            get {
                return ResourceManager.GetString("DisplayAllProgram", resourceCulture);
            }
        }

        public static string DisplayAtRatedCurrentRatio {
            get {
                return ResourceManager.GetString("DisplayAtRatedCurrentRatio", resourceCulture);
            }
        }

        public static string DisplayColumns {
            get {
                return ResourceManager.GetString("DisplayColumns", resourceCulture);
            }
        }

        public static string DisplayComboBoxOperationModeFormat {
            get {
                return ResourceManager.GetString("DisplayComboBoxOperationModeFormat", resourceCulture);
            }
        }

        public static string DisplayCustomNumberGainSet {
            get {
                return ResourceManager.GetString("DisplayCustomNumberGainSet", resourceCulture);
            }
        }

        public static string DisplayEditingForm {
            get {
                return ResourceManager.GetString("DisplayEditingForm", resourceCulture);
            }
        }

        public static string DisplayExample {
            get {
                return ResourceManager.GetString("DisplayExample", resourceCulture);
            }
        }

        public static string DisplayFromController {
            get {
                return ResourceManager.GetString("DisplayFromController", resourceCulture);
            }
        }

        public static string DisplayFromFile {
            get {
                return ResourceManager.GetString("DisplayFromFile", resourceCulture);
            }
        }

        public static string DisplayGraph {
            get {
                return ResourceManager.GetString("DisplayGraph", resourceCulture);
            }
        }

        public static string DisplayingCalculationCycleTime {
            get {
                return ResourceManager.GetString("DisplayingCalculationCycleTime", resourceCulture);
            }
        }

        public static string DisplayingMonitorDriveRecorder {
            get {
                return ResourceManager.GetString("DisplayingMonitorDriveRecorder", resourceCulture);
            }
        }

        public static string DisplayingMonitorDriveRecorderOtherMachine {
            get {
                return ResourceManager.GetString("DisplayingMonitorDriveRecorderOtherMachine", resourceCulture);
            }
        }

        public static string DisplayingMonitorServo {
            get {
                return ResourceManager.GetString("DisplayingMonitorServo", resourceCulture);
            }
        }

        public static string DisplayingMonitorServoOtherMachine {
            get {
                return ResourceManager.GetString("DisplayingMonitorServoOtherMachine", resourceCulture);
            }
        }

        public static string DisplayingMonitorSettingCollisionDetectionOtherMachine {
            get {
                return ResourceManager.GetString("DisplayingMonitorSettingCollisionDetectionOtherMachine", resourceCulture);
            }
        }

        public static string DisplayingOffboardTuning {
            get {
                return ResourceManager.GetString("DisplayingOffboardTuning", resourceCulture);
            }
        }

        public static string DisplayingOffboardTuningOtherMachine {
            get {
                return ResourceManager.GetString("DisplayingOffboardTuningOtherMachine", resourceCulture);
            }
        }

        public static string DisplayingOtherForm {
            get {
                return ResourceManager.GetString("DisplayingOtherForm", resourceCulture);
            }
        }

        public static string DisplayingSettingCollisionDetection {
            get {
                return ResourceManager.GetString("DisplayingSettingCollisionDetection", resourceCulture);
            }
        }

        public static string DisplayingSettingRoboPump {
            get {
                return ResourceManager.GetString("DisplayingSettingRoboPump", resourceCulture);
            }
        }

        public static string DisplayingTestMove {
            get {
                return ResourceManager.GetString("DisplayingTestMove", resourceCulture);
            }
        }

        public static string DisplayingTestPressProgram {
            get {
                return ResourceManager.GetString("DisplayingTestPressProgram", resourceCulture);
            }
        }

        public static string DisplayLink {
            get {
                return ResourceManager.GetString("DisplayLink", resourceCulture);
            }
        }

        public static string DisplayLinkPressProgramFormTitle {
            get {
                return ResourceManager.GetString("DisplayLinkPressProgramFormTitle", resourceCulture);
            }
        }

        public static string DisplayMethod {
            get {
                return ResourceManager.GetString("DisplayMethod", resourceCulture);
            }
        }

        public static string DisplayPage {
            get {
                return ResourceManager.GetString("DisplayPage", resourceCulture);
            }
        }

        public static string DisplayPeekData {
            get {
                return ResourceManager.GetString("DisplayPeekData", resourceCulture);
            }
        }

        public static string DisplayReflectMonitorData {
            get {
                return ResourceManager.GetString("DisplayReflectMonitorData", resourceCulture);
            }
        }

        public static string DisplayReflectParameter {
            get {
                return ResourceManager.GetString("DisplayReflectParameter", resourceCulture);
            }
        }

        public static string DisplaySelectedProgram {
            get {
                return ResourceManager.GetString("DisplaySelectedProgram", resourceCulture);
            }
        }

        public static string DisplayServoMonitor {
            get {
                return ResourceManager.GetString("DisplayServoMonitor", resourceCulture);
            }
        }

        public static string DisplaySetting {
            get {
                return ResourceManager.GetString("DisplaySetting", resourceCulture);
            }
        }

        public static string DisplaySignalChange {
            get {
                return ResourceManager.GetString("DisplaySignalChange", resourceCulture);
            }
        }

        public static string DisplayTimeOnController {
            get {
                return ResourceManager.GetString("DisplayTimeOnController", resourceCulture);
            }
        }

        public static string DisplayTimeOnPc {
            get {
                return ResourceManager.GetString("DisplayTimeOnPc", resourceCulture);
            }
        }

        public static string DisplayValidProgram {
            get {
                return ResourceManager.GetString("DisplayValidProgram", resourceCulture);
            }
        }

        public static string DisplayWave {
            get {
                return ResourceManager.GetString("DisplayWave", resourceCulture);
            }
        }

        public static string Distance {
            get {
                return ResourceManager.GetString("Distance", resourceCulture);
            }
        }

        public static string DistanceInchingFormat {
            get {
                return ResourceManager.GetString("DistanceInchingFormat", resourceCulture);
            }
        }

        public static string DistanceMm {
            get {
                return ResourceManager.GetString("DistanceMm", resourceCulture);
            }
        }

        public static string DistanceRotary {
            get {
                return ResourceManager.GetString("DistanceRotary", resourceCulture);
            }
        }

        public static string DistanceSuppression1 {
            get {
                return ResourceManager.GetString("DistanceSuppression1", resourceCulture);
            }
        }

        public static string DistanceSuppression2 {
            get {
                return ResourceManager.GetString("DistanceSuppression2", resourceCulture);
            }
        }

        public static string DistanceTraveled {
            get {
                return ResourceManager.GetString("DistanceTraveled", resourceCulture);
            }
        }

        public static string DistanceUnit {
            get {
                return ResourceManager.GetString("DistanceUnit", resourceCulture);
            }
        }

        public static string Dot {
            get {
                return ResourceManager.GetString("Dot", resourceCulture);
            }
        }

        public static string Down {
            get {
                return ResourceManager.GetString("Down", resourceCulture);
            }
        }

        public static string Download {
            get {
                return ResourceManager.GetString("Download", resourceCulture);
            }
        }

        public static string Downloading {
            get {
                return ResourceManager.GetString("Downloading", resourceCulture);
            }
        }

        public static string Driver {
            get {
                return ResourceManager.GetString("Driver", resourceCulture);
            }
        }

        public static string DriveRecorderMonitor {
            get {
                return ResourceManager.GetString("DriveRecorderMonitor", resourceCulture);
            }
        }

        public static string DriverUnit {
            get {
                return ResourceManager.GetString("DriverUnit", resourceCulture);
            }
        }

        public static string DriverUnitDetectionErrorCode {
            get {
                return ResourceManager.GetString("DriverUnitDetectionErrorCode", resourceCulture);
            }
        }

        public static string DriveTorqueLimit {
            get {
                return ResourceManager.GetString("DriveTorqueLimit", resourceCulture);
            }
        }

        public static string DrivingMode {
            get {
                return ResourceManager.GetString("DrivingMode", resourceCulture);
            }
        }

        public static string DrivingModeMaxWidthValue {
            get {
                return ResourceManager.GetString("DrivingModeMaxWidthValue", resourceCulture);
            }
        }

        public static string DrivingSource {
            get {
                return ResourceManager.GetString("DrivingSource", resourceCulture);
            }
        }

        public static string DrivingSourceMaxWidthValue {
            get {
                return ResourceManager.GetString("DrivingSourceMaxWidthValue", resourceCulture);
            }
        }

        public static string DrivingSourceOff {
            get {
                return ResourceManager.GetString("DrivingSourceOff", resourceCulture);
            }
        }

        public static string DrivingSourceOn {
            get {
                return ResourceManager.GetString("DrivingSourceOn", resourceCulture);
            }
        }

        public static string DrvStop {
            get {
                return ResourceManager.GetString("DrvStop", resourceCulture);
            }
        }

        public static string DynamicFrictionTorque {
            get {
                return ResourceManager.GetString("DynamicFrictionTorque", resourceCulture);
            }
        }

        public static string EarliestDate {
            get {
                return ResourceManager.GetString("EarliestDate", resourceCulture);
            }
        }

        public static string EarliestTime {
            get {
                return ResourceManager.GetString("EarliestTime", resourceCulture);
            }
        }

        public static string Ec {
            get {
                return ResourceManager.GetString("Ec", resourceCulture);
            }
        }

        public static string EcPositionSettingAcceleration {
            get {
                return ResourceManager.GetString("EcPositionSettingAcceleration", resourceCulture);
            }
        }

        public static string EcPositionSettingDeceleration {
            get {
                return ResourceManager.GetString("EcPositionSettingDeceleration", resourceCulture);
            }
        }

        public static string EcPositionSettingVelocity {
            get {
                return ResourceManager.GetString("EcPositionSettingVelocity", resourceCulture);
            }
        }

        public static string Edge {
            get {
                return ResourceManager.GetString("Edge", resourceCulture);
            }
        }

        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }

        public static string Editable {
            get {
                return ResourceManager.GetString("Editable", resourceCulture);
            }
        }

        public static string EditAllProgram {
            get {
                return ResourceManager.GetString("EditAllProgram", resourceCulture);
            }
        }

        public static string EditIndividually {
            get {
                return ResourceManager.GetString("EditIndividually", resourceCulture);
            }
        }

        public static string EditIndividuallySel {
            get {
                return ResourceManager.GetString("EditIndividuallySel", resourceCulture);
            }
        }

        public static string EditingNode {
            get {
                return ResourceManager.GetString("EditingNode", resourceCulture);
            }
        }

        public static string EditingPositionData {
            get {
                return ResourceManager.GetString("EditingPositionData", resourceCulture);
            }
        }

        public static string EditingPressProgram {
            get {
                return ResourceManager.GetString("EditingPressProgram", resourceCulture);
            }
        }

        public static string EditingSupportFunctionAreaTitle {
            get {
                return ResourceManager.GetString("EditingSupportFunctionAreaTitle", resourceCulture);
            }
        }

        public static string EditingSystemParameter {
            get {
                return ResourceManager.GetString("EditingSystemParameter", resourceCulture);
            }
        }

        public static string EditingSystemParameterOtherMachine {
            get {
                return ResourceManager.GetString("EditingSystemParameterOtherMachine", resourceCulture);
            }
        }

        public static string EditingUserParameter {
            get {
                return ResourceManager.GetString("EditingUserParameter", resourceCulture);
            }
        }

        public static string EditingUserParameterOtherMachine {
            get {
                return ResourceManager.GetString("EditingUserParameterOtherMachine", resourceCulture);
            }
        }

        public static string EditLocked {
            get {
                return ResourceManager.GetString("EditLocked", resourceCulture);
            }
        }

        public static string EditMaintenanceInformation {
            get {
                return ResourceManager.GetString("EditMaintenanceInformation", resourceCulture);
            }
        }

        public static string EditOneProgram {
            get {
                return ResourceManager.GetString("EditOneProgram", resourceCulture);
            }
        }

        public static string EditParameter {
            get {
                return ResourceManager.GetString("EditParameter", resourceCulture);
            }
        }

        public static string EditPosition {
            get {
                return ResourceManager.GetString("EditPosition", resourceCulture);
            }
        }

        public static string EditPositionCon {
            get {
                return ResourceManager.GetString("EditPositionCon", resourceCulture);
            }
        }

        public static string EditPositionData {
            get {
                return ResourceManager.GetString("EditPositionData", resourceCulture);
            }
        }

        public static string EditPositionDataEcFormTitle {
            get {
                return ResourceManager.GetString("EditPositionDataEcFormTitle", resourceCulture);
            }
        }

        public static string EditPositionDataFormTitle {
            get {
                return ResourceManager.GetString("EditPositionDataFormTitle", resourceCulture);
            }
        }

        public static string EditPositionSel {
            get {
                return ResourceManager.GetString("EditPositionSel", resourceCulture);
            }
        }

        public static string EditPressProgram {
            get {
                return ResourceManager.GetString("EditPressProgram", resourceCulture);
            }
        }

        public static string EditSystemParameter {
            get {
                return ResourceManager.GetString("EditSystemParameter", resourceCulture);
            }
        }

        public static string EditUnit {
            get {
                return ResourceManager.GetString("EditUnit", resourceCulture);
            }
        }

        public static string EditUserMemo {
            get {
                return ResourceManager.GetString("EditUserMemo", resourceCulture);
            }
        }

        public static string EditUserParameter {
            get {
                return ResourceManager.GetString("EditUserParameter", resourceCulture);
            }
        }

        public static string EightTimes {
            get {
                return ResourceManager.GetString("EightTimes", resourceCulture);
            }
        }

        public static string ElectricCurrent {
            get {
                return ResourceManager.GetString("ElectricCurrent", resourceCulture);
            }
        }

        public static string EleCylinder {
            get {
                return ResourceManager.GetString("EleCylinder", resourceCulture);
            }
        }

        public static string EmergencyOnly {
            get {
                return ResourceManager.GetString("EmergencyOnly", resourceCulture);
            }
        }

        public static string Employee {
            get {
                return ResourceManager.GetString("Employee", resourceCulture);
            }
        }

        public static string Empty {
            get {
                return ResourceManager.GetString("Empty", resourceCulture);
            }
        }

        public static string EmptyParentheses {
            get {
                return ResourceManager.GetString("EmptyParentheses", resourceCulture);
            }
        }

        public static string Enable {
            get {
                return ResourceManager.GetString("Enable", resourceCulture);
            }
        }

        public static string EnableModeEnergySaving {
            get {
                return ResourceManager.GetString("EnableModeEnergySaving", resourceCulture);
            }
        }

        public static string EnableRecoveryFeatures {
            get {
                return ResourceManager.GetString("EnableRecoveryFeatures", resourceCulture);
            }
        }

        public static string EnableRouteSearch {
            get {
                return ResourceManager.GetString("EnableRouteSearch", resourceCulture);
            }
        }

        public static string EnableSafetySpeed {
            get {
                return ResourceManager.GetString("EnableSafetySpeed", resourceCulture);
            }
        }

        public static string EnableSwitch {
            get {
                return ResourceManager.GetString("EnableSwitch", resourceCulture);
            }
        }

        public static string Encoder {
            get {
                return ResourceManager.GetString("Encoder", resourceCulture);
            }
        }

        public static string EncoderTypeAbsolute {
            get {
                return ResourceManager.GetString("EncoderTypeAbsolute", resourceCulture);
            }
        }

        public static string EncoderTypeIncrement {
            get {
                return ResourceManager.GetString("EncoderTypeIncrement", resourceCulture);
            }
        }

        public static string EndCodeAndErrorFormat {
            get {
                return ResourceManager.GetString("EndCodeAndErrorFormat", resourceCulture);
            }
        }

        public static string EndCodeFormat {
            get {
                return ResourceManager.GetString("EndCodeFormat", resourceCulture);
            }
        }

        public static string EndPosition {
            get {
                return ResourceManager.GetString("EndPosition", resourceCulture);
            }
        }

        public static string EndsWith {
            get {
                return ResourceManager.GetString("EndsWith", resourceCulture);
            }
        }

        public static string EnterStrongRecoveryCode {
            get {
                return ResourceManager.GetString("EnterStrongRecoveryCode", resourceCulture);
            }
        }

        public static string EqualDivision2PositionData {
            get {
                return ResourceManager.GetString("EqualDivision2PositionData", resourceCulture);
            }
        }

        public static string Equals {
            get {
                return ResourceManager.GetString("Equals", resourceCulture);
            }
        }

        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }

        public static string ErrorColon {
            get {
                return ResourceManager.GetString("ErrorColon", resourceCulture);
            }
        }

        public static string ErrorConfigConnectedUnits {
            get {
                return ResourceManager.GetString("ErrorConfigConnectedUnits", resourceCulture);
            }
        }

        public static string ErrorCountConnectedUnits {
            get {
                return ResourceManager.GetString("ErrorCountConnectedUnits", resourceCulture);
            }
        }

        public static string ErrorCreatingDotNetObjectReference {
            get {
                return ResourceManager.GetString("ErrorCreatingDotNetObjectReference", resourceCulture);
            }
        }

        public static string ErrorNodeFormat {
            get {
                return ResourceManager.GetString("ErrorNodeFormat", resourceCulture);
            }
        }

        public static string ErrorNodeText {
            get {
                return ResourceManager.GetString("ErrorNodeText", resourceCulture);
            }
        }

        public static string ErrorOccurredIcon {
            get {
                return ResourceManager.GetString("ErrorOccurredIcon", resourceCulture);
            }
        }

        public static string ErrorResetSel {
            get {
                return ResourceManager.GetString("ErrorResetSel", resourceCulture);
            }
        }

        public static string Etcetera {
            get {
                return ResourceManager.GetString("Etcetera", resourceCulture);
            }
        }

        public static string EtherCat {
            get {
                return ResourceManager.GetString("EtherCat", resourceCulture);
            }
        }

        public static string EtherCatCommunicationSpeed {
            get {
                return ResourceManager.GetString("EtherCatCommunicationSpeed", resourceCulture);
            }
        }

        public static string EtherCatDriveProfile {
            get {
                return ResourceManager.GetString("EtherCatDriveProfile", resourceCulture);
            }
        }

        public static string EtherCatDriveProfileCommunicationSpeed {
            get {
                return ResourceManager.GetString("EtherCatDriveProfileCommunicationSpeed", resourceCulture);
            }
        }

        public static string EtherNetIp {
            get {
                return ResourceManager.GetString("EtherNetIp", resourceCulture);
            }
        }

        public static string EtherNetIpCommunicationSpeed0 {
            get {
                return ResourceManager.GetString("EtherNetIpCommunicationSpeed0", resourceCulture);
            }
        }

        public static string EtherNetIpCommunicationSpeed1 {
            get {
                return ResourceManager.GetString("EtherNetIpCommunicationSpeed1", resourceCulture);
            }
        }

        public static string EtherNetIpCommunicationSpeed2 {
            get {
                return ResourceManager.GetString("EtherNetIpCommunicationSpeed2", resourceCulture);
            }
        }

        public static string EtherNetIpCommunicationSpeed3 {
            get {
                return ResourceManager.GetString("EtherNetIpCommunicationSpeed3", resourceCulture);
            }
        }

        public static string EtherNetIpCommunicationSpeed4 {
            get {
                return ResourceManager.GetString("EtherNetIpCommunicationSpeed4", resourceCulture);
            }
        }

        public static string ExampleActuatorSeal {
            get {
                return ResourceManager.GetString("ExampleActuatorSeal", resourceCulture);
            }
        }

        public static string ExampleControllerSeal {
            get {
                return ResourceManager.GetString("ExampleControllerSeal", resourceCulture);
            }
        }

        public static string ExampleDecreasedFanSpeed {
            get {
                return ResourceManager.GetString("ExampleDecreasedFanSpeed", resourceCulture);
            }
        }

        public static string ExamplePathName {
            get {
                return ResourceManager.GetString("ExamplePathName", resourceCulture);
            }
        }

        public static string ExampleUnitNameSystemDefinition {
            get {
                return ResourceManager.GetString("ExampleUnitNameSystemDefinition", resourceCulture);
            }
        }

        public static string ExampleUnitNameUserDefinition {
            get {
                return ResourceManager.GetString("ExampleUnitNameUserDefinition", resourceCulture);
            }
        }

        public static string ExampleUnitNumber {
            get {
                return ResourceManager.GetString("ExampleUnitNumber", resourceCulture);
            }
        }

        public static string ExecuteSettingSmartTuning {
            get {
                return ResourceManager.GetString("ExecuteSettingSmartTuning", resourceCulture);
            }
        }

        public static string ExecuteSmartTuningErrorMessage {
            get {
                return ResourceManager.GetString("ExecuteSmartTuningErrorMessage", resourceCulture);
            }
        }

        public static string ExecuteSmartTuningSinglePositionForm {
            get {
                return ResourceManager.GetString("ExecuteSmartTuningSinglePositionForm", resourceCulture);
            }
        }

        public static string ExecutingStep {
            get {
                return ResourceManager.GetString("ExecutingStep", resourceCulture);
            }
        }

        public static string Execution {
            get {
                return ResourceManager.GetString("Execution", resourceCulture);
            }
        }

        public static string Exist {
            get {
                return ResourceManager.GetString("Exist", resourceCulture);
            }
        }

        public static string ExpansionHorizontalAxis {
            get {
                return ResourceManager.GetString("ExpansionHorizontalAxis", resourceCulture);
            }
        }

        public static string ExpansionVerticalAxis {
            get {
                return ResourceManager.GetString("ExpansionVerticalAxis", resourceCulture);
            }
        }

        public static string ExplainSelectMachine {
            get {
                return ResourceManager.GetString("ExplainSelectMachine", resourceCulture);
            }
        }

        public static string ExplainSettingEncoderCableLength {
            get {
                return ResourceManager.GetString("ExplainSettingEncoderCableLength", resourceCulture);
            }
        }

        public static string ExplanationCrc {
            get {
                return ResourceManager.GetString("ExplanationCrc", resourceCulture);
            }
        }

        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }

        public static string ExportToCsv {
            get {
                return ResourceManager.GetString("ExportToCsv", resourceCulture);
            }
        }

        public static string ExportToExcel {
            get {
                return ResourceManager.GetString("ExportToExcel", resourceCulture);
            }
        }

        public static string ExsanpleDestinationAddress {
            get {
                return ResourceManager.GetString("ExsanpleDestinationAddress", resourceCulture);
            }
        }

        public static string ExtendedCyclicSetting {
            get {
                return ResourceManager.GetString("ExtendedCyclicSetting", resourceCulture);
            }
        }

        public static string ExtendedCyclicSettingUnit {
            get {
                return ResourceManager.GetString("ExtendedCyclicSettingUnit", resourceCulture);
            }
        }

        public static string ExtendedCyclicSettingUnitFormat {
            get {
                return ResourceManager.GetString("ExtendedCyclicSettingUnitFormat", resourceCulture);
            }
        }

        public static string ExternalDirective {
            get {
                return ResourceManager.GetString("ExternalDirective", resourceCulture);
            }
        }

        public static string FailConnection {
            get {
                return ResourceManager.GetString("FailConnection", resourceCulture);
            }
        }

        public static string FailedToLoadMonitorDataFile {
            get {
                return ResourceManager.GetString("FailedToLoadMonitorDataFile", resourceCulture);
            }
        }

        public static string FailedToRetrieveDeviceInformation {
            get {
                return ResourceManager.GetString("FailedToRetrieveDeviceInformation", resourceCulture);
            }
        }

        public static string Fall {
            get {
                return ResourceManager.GetString("Fall", resourceCulture);
            }
        }

        public static string FallBack {
            get {
                return ResourceManager.GetString("FallBack", resourceCulture);
            }
        }

        public static string FanErrorDetect {
            get {
                return ResourceManager.GetString("FanErrorDetect", resourceCulture);
            }
        }

        public static string Fast {
            get {
                return ResourceManager.GetString("Fast", resourceCulture);
            }
        }

        public static string FbHalfDirectValueMode {
            get {
                return ResourceManager.GetString("FbHalfDirectValueMode", resourceCulture);
            }
        }

        public static string FeedBackCurrentRatio {
            get {
                return ResourceManager.GetString("FeedBackCurrentRatio", resourceCulture);
            }
        }

        public static string FeedBackCurrentRatioPercent {
            get {
                return ResourceManager.GetString("FeedBackCurrentRatioPercent", resourceCulture);
            }
        }

        public static string FeedbackCurrentValue {
            get {
                return ResourceManager.GetString("FeedbackCurrentValue", resourceCulture);
            }
        }

        public static string FieldBusInputOutputFormat {
            get {
                return ResourceManager.GetString("FieldBusInputOutputFormat", resourceCulture);
            }
        }

        public static string FieldBusInputOutputFormatByteSwap {
            get {
                return ResourceManager.GetString("FieldBusInputOutputFormatByteSwap", resourceCulture);
            }
        }

        public static string FieldBusInputOutputFormatByteWordSwap {
            get {
                return ResourceManager.GetString("FieldBusInputOutputFormatByteWordSwap", resourceCulture);
            }
        }

        public static string FieldBusInputOutputFormatDisable {
            get {
                return ResourceManager.GetString("FieldBusInputOutputFormatDisable", resourceCulture);
            }
        }

        public static string FieldBusInputOutputFormatWordSwap {
            get {
                return ResourceManager.GetString("FieldBusInputOutputFormatWordSwap", resourceCulture);
            }
        }

        public static string FieldBusMovingMode {
            get {
                return ResourceManager.GetString("FieldBusMovingMode", resourceCulture);
            }
        }

        public static string FileCommentColon {
            get {
                return ResourceManager.GetString("FileCommentColon", resourceCulture);
            }
        }

        public static string FileDialogAllFileFilter {
            get {
                return ResourceManager.GetString("FileDialogAllFileFilter", resourceCulture);
            }
        }

        public static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }

        public static string FilePropertie {
            get {
                return ResourceManager.GetString("FilePropertie", resourceCulture);
            }
        }

        public static string FileSave {
            get {
                return ResourceManager.GetString("FileSave", resourceCulture);
            }
        }

        public static string FileSaveDateTimeColon {
            get {
                return ResourceManager.GetString("FileSaveDateTimeColon", resourceCulture);
            }
        }

        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }

        public static string FilterDateCheckBox {
            get {
                return ResourceManager.GetString("FilterDateCheckBox", resourceCulture);
            }
        }

        public static string FilterDisplayExtensionAllFile {
            get {
                return ResourceManager.GetString("FilterDisplayExtensionAllFile", resourceCulture);
            }
        }

        public static string FilterDisplayNameAlarmListFile {
            get {
                return ResourceManager.GetString("FilterDisplayNameAlarmListFile", resourceCulture);
            }
        }

        public static string FilterDisplayNameAlarmListFileCanRead {
            get {
                return ResourceManager.GetString("FilterDisplayNameAlarmListFileCanRead", resourceCulture);
            }
        }

        public static string FilterDisplayNameAllFile {
            get {
                return ResourceManager.GetString("FilterDisplayNameAllFile", resourceCulture);
            }
        }

        public static string FilterDisplayNameBackupDataFile {
            get {
                return ResourceManager.GetString("FilterDisplayNameBackupDataFile", resourceCulture);
            }
        }

        public static string FilterDisplayNameCompressionZipAlarmListFile {
            get {
                return ResourceManager.GetString("FilterDisplayNameCompressionZipAlarmListFile", resourceCulture);
            }
        }

        public static string FilterDisplayNameDriveRecorderMonitorDataFileCannotRead {
            get {
                return ResourceManager.GetString("FilterDisplayNameDriveRecorderMonitorDataFileCannotRead", resourceCulture);
            }
        }

        public static string FilterDisplayNameDriveRecorderMonitorDataFileCanRead {
            get {
                return ResourceManager.GetString("FilterDisplayNameDriveRecorderMonitorDataFileCanRead", resourceCulture);
            }
        }

        public static string FilterDisplayNameMonitorVelocityCurrentFile {
            get {
                return ResourceManager.GetString("FilterDisplayNameMonitorVelocityCurrentFile", resourceCulture);
            }
        }

        public static string FilterDisplayNameOffboardTuningTestMonitorDataFile {
            get {
                return ResourceManager.GetString("FilterDisplayNameOffboardTuningTestMonitorDataFile", resourceCulture);
            }
        }

        public static string FilterDisplayNameParameterFile {
            get {
                return ResourceManager.GetString("FilterDisplayNameParameterFile", resourceCulture);
            }
        }

        public static string FilterDisplayNamePositionDataFile {
            get {
                return ResourceManager.GetString("FilterDisplayNamePositionDataFile", resourceCulture);
            }
        }

        public static string FilterDisplayNamePressProgramFile {
            get {
                return ResourceManager.GetString("FilterDisplayNamePressProgramFile", resourceCulture);
            }
        }

        public static string FilterDisplayNameRegisteredAlarmListFile {
            get {
                return ResourceManager.GetString("FilterDisplayNameRegisteredAlarmListFile", resourceCulture);
            }
        }

        public static string FilterDisplayNameServoMonitorDataFileCanNotRead {
            get {
                return ResourceManager.GetString("FilterDisplayNameServoMonitorDataFileCanNotRead", resourceCulture);
            }
        }

        public static string FilterDisplayNameServoMonitorDataFileCanRead {
            get {
                return ResourceManager.GetString("FilterDisplayNameServoMonitorDataFileCanRead", resourceCulture);
            }
        }

        public static string FilterDisplayNameZipFile {
            get {
                return ResourceManager.GetString("FilterDisplayNameZipFile", resourceCulture);
            }
        }

        public static string FilterNotApplied {
            get {
                return ResourceManager.GetString("FilterNotApplied", resourceCulture);
            }
        }

        public static string FilterParentheses {
            get {
                return ResourceManager.GetString("FilterParentheses", resourceCulture);
            }
        }

        public static string FilterParenthesesSlash {
            get {
                return ResourceManager.GetString("FilterParenthesesSlash", resourceCulture);
            }
        }

        public static string FilterRowsList {
            get {
                return ResourceManager.GetString("FilterRowsList", resourceCulture);
            }
        }

        public static string FilterStringEmpty {
            get {
                return ResourceManager.GetString("FilterStringEmpty", resourceCulture);
            }
        }

        public static string FilterWordCheckBox {
            get {
                return ResourceManager.GetString("FilterWordCheckBox", resourceCulture);
            }
        }

        public static string FinalUse {
            get {
                return ResourceManager.GetString("FinalUse", resourceCulture);
            }
        }

        public static string FirstOrderLagFilter {
            get {
                return ResourceManager.GetString("FirstOrderLagFilter", resourceCulture);
            }
        }

        public static string FitToPage {
            get {
                return ResourceManager.GetString("FitToPage", resourceCulture);
            }
        }

        public static string Flag {
            get {
                return ResourceManager.GetString("Flag", resourceCulture);
            }
        }
    }
}
