namespace TeachingSoftware.Properties {
    using System;
    
    
    public partial class ResourceJapanese {
        
        public static string BatchBackupDataSaveFolderCheck {
            get {
                return ResourceManager.GetString("BatchBackupDataSaveFolderCheck", resourceCulture);
            }
        }
        
        public static string Before {
            get {
                return ResourceManager.GetString("Before", resourceCulture);
            }
        }
        
        public static string BeltCuttingSensor {
            get {
                return ResourceManager.GetString("BeltCuttingSensor", resourceCulture);
            }
        }
        
        public static string Between {
            get {
                return ResourceManager.GetString("Between", resourceCulture);
            }
        }
        
        public static string BigEndian {
            get {
                return ResourceManager.GetString("BigEndian", resourceCulture);
            }
        }
        
        public static string BigPower {
            get {
                return ResourceManager.GetString("BigPower", resourceCulture);
            }
        }
        
        public static string BigPreview {
            get {
                return ResourceManager.GetString("BigPreview", resourceCulture);
            }
        }
        
        public static string BinaryNumber {
            get {
                return ResourceManager.GetString("BinaryNumber", resourceCulture);
            }
        }
        
        public static string BitNumber {
            get {
                return ResourceManager.GetString("BitNumber", resourceCulture);
            }
        }
        
        public static string BitSize {
            get {
                return ResourceManager.GetString("BitSize", resourceCulture);
            }
        }
        
        public static string BooleanFilter {
            get {
                return ResourceManager.GetString("BooleanFilter", resourceCulture);
            }
        }
        
        public static string BoxInputModeOnePulse {
            get {
                return ResourceManager.GetString("BoxInputModeOnePulse", resourceCulture);
            }
        }
        
        public static string Bracket {
            get {
                return ResourceManager.GetString("Bracket", resourceCulture);
            }
        }
        
        public static string BrakeStateInstall {
            get {
                return ResourceManager.GetString("BrakeStateInstall", resourceCulture);
            }
        }
        
        public static string BrakeStateWithout {
            get {
                return ResourceManager.GetString("BrakeStateWithout", resourceCulture);
            }
        }
        
        public static string ButtonDisplayLink {
            get {
                return ResourceManager.GetString("ButtonDisplayLink", resourceCulture);
            }
        }
        
        public static string ButtonSettingPressProgramAccelerationDeceleration {
            get {
                return ResourceManager.GetString("ButtonSettingPressProgramAccelerationDeceleration", resourceCulture);
            }
        }
        
        public static string ButtonSettingPressProgramComment {
            get {
                return ResourceManager.GetString("ButtonSettingPressProgramComment", resourceCulture);
            }
        }
        
        public static string Byte {
            get {
                return ResourceManager.GetString("Byte", resourceCulture);
            }
        }
        
        public static string CalculationCycletime {
            get {
                return ResourceManager.GetString("CalculationCycletime", resourceCulture);
            }
        }
        
        public static string CalculationData {
            get {
                return ResourceManager.GetString("CalculationData", resourceCulture);
            }
        }
        
        public static string CalcurateCycleTime {
            get {
                return ResourceManager.GetString("CalcurateCycleTime", resourceCulture);
            }
        }
        
        public static string CalcurationTactTime {
            get {
                return ResourceManager.GetString("CalcurationTactTime", resourceCulture);
            }
        }
        
        public static string Calibration {
            get {
                return ResourceManager.GetString("Calibration", resourceCulture);
            }
        }
        
        public static string CallCenter {
            get {
                return ResourceManager.GetString("CallCenter", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CanConnectPowerUnit {
            get {
                return ResourceManager.GetString("CanConnectPowerUnit", resourceCulture);
            }
        }
        
        public static string CanNotClosingActuatorMove {
            get {
                return ResourceManager.GetString("CanNotClosingActuatorMove", resourceCulture);
            }
        }
        
        public static string CanNotClosingAttributeRead {
            get {
                return ResourceManager.GetString("CanNotClosingAttributeRead", resourceCulture);
            }
        }
        
        public static string CanNotClosingHasChangeParameterSave {
            get {
                return ResourceManager.GetString("CanNotClosingHasChangeParameterSave", resourceCulture);
            }
        }
        
        public static string CanNotClosingHasChangeParameterTransfer {
            get {
                return ResourceManager.GetString("CanNotClosingHasChangeParameterTransfer", resourceCulture);
            }
        }
        
        public static string CanNotClosingHasChangePositionDataSave {
            get {
                return ResourceManager.GetString("CanNotClosingHasChangePositionDataSave", resourceCulture);
            }
        }
        
        public static string CanNotClosingHasChangePositionDataTransfer {
            get {
                return ResourceManager.GetString("CanNotClosingHasChangePositionDataTransfer", resourceCulture);
            }
        }
        
        public static string CanNotClosingHasChangePressProgramDataSaveFileMessage {
            get {
                return ResourceManager.GetString("CanNotClosingHasChangePressProgramDataSaveFileMessage", resourceCulture);
            }
        }
        
        public static string CanNotClosingHasChangePressProgramDataTransferMessage {
            get {
                return ResourceManager.GetString("CanNotClosingHasChangePressProgramDataTransferMessage", resourceCulture);
            }
        }
        
        public static string CanNotClosingParameterRead {
            get {
                return ResourceManager.GetString("CanNotClosingParameterRead", resourceCulture);
            }
        }
        
        public static string CanNotClosingParameterWrite {
            get {
                return ResourceManager.GetString("CanNotClosingParameterWrite", resourceCulture);
            }
        }
        
        public static string CanNotClosingPositionRead {
            get {
                return ResourceManager.GetString("CanNotClosingPositionRead", resourceCulture);
            }
        }
        
        public static string CanNotClosingPositionWrite {
            get {
                return ResourceManager.GetString("CanNotClosingPositionWrite", resourceCulture);
            }
        }
        
        public static string CanNotClosingPressProgram {
            get {
                return ResourceManager.GetString("CanNotClosingPressProgram", resourceCulture);
            }
        }
        
        public static string CanNotReadFileExtensionFormat {
            get {
                return ResourceManager.GetString("CanNotReadFileExtensionFormat", resourceCulture);
            }
        }
        
        public static string CanNotsave {
            get {
                return ResourceManager.GetString("CanNotsave", resourceCulture);
            }
        }
        
        public static string CanNotSelectPowerUnit {
            get {
                return ResourceManager.GetString("CanNotSelectPowerUnit", resourceCulture);
            }
        }
        
        public static string CanNotWrite {
            get {
                return ResourceManager.GetString("CanNotWrite", resourceCulture);
            }
        }
        
        public static string CanSaveForm {
            get {
                return ResourceManager.GetString("CanSaveForm", resourceCulture);
            }
        }
        
        public static string CategoriesByPurpose {
            get {
                return ResourceManager.GetString("CategoriesByPurpose", resourceCulture);
            }
        }
        
        public static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }
        
        public static string CategoryInformation {
            get {
                return ResourceManager.GetString("CategoryInformation", resourceCulture);
            }
        }
        
        public static string CategoryName {
            get {
                return ResourceManager.GetString("CategoryName", resourceCulture);
            }
        }
        
        public static string CategoryOperationMode {
            get {
                return ResourceManager.GetString("CategoryOperationMode", resourceCulture);
            }
        }
        
        public static string CautionAndAxisNumber {
            get {
                return ResourceManager.GetString("CautionAndAxisNumber", resourceCulture);
            }
        }
        
        public static string CautionMark {
            get {
                return ResourceManager.GetString("CautionMark", resourceCulture);
            }
        }
        
        public static string CCLinkCommunicationSpeed0 {
            get {
                return ResourceManager.GetString("CCLinkCommunicationSpeed0", resourceCulture);
            }
        }
        
        public static string CCLinkCommunicationSpeed1 {
            get {
                return ResourceManager.GetString("CCLinkCommunicationSpeed1", resourceCulture);
            }
        }
        
        public static string CCLinkCommunicationSpeed2 {
            get {
                return ResourceManager.GetString("CCLinkCommunicationSpeed2", resourceCulture);
            }
        }
        
        public static string CCLinkCommunicationSpeed3 {
            get {
                return ResourceManager.GetString("CCLinkCommunicationSpeed3", resourceCulture);
            }
        }
        
        public static string CCLinkCommunicationSpeed4 {
            get {
                return ResourceManager.GetString("CCLinkCommunicationSpeed4", resourceCulture);
            }
        }
        
        public static string CcLinkIe {
            get {
                return ResourceManager.GetString("CcLinkIe", resourceCulture);
            }
        }
        
        public static string CcLinkIeCommunicationSpeed {
            get {
                return ResourceManager.GetString("CcLinkIeCommunicationSpeed", resourceCulture);
            }
        }
        
        public static string CCLinkIeTsnCommunicationSpeed0 {
            get {
                return ResourceManager.GetString("CCLinkIeTsnCommunicationSpeed0", resourceCulture);
            }
        }
        
        public static string CCLinkIeTsnCommunicationSpeed1 {
            get {
                return ResourceManager.GetString("CCLinkIeTsnCommunicationSpeed1", resourceCulture);
            }
        }
        
        public static string CcLinkV1 {
            get {
                return ResourceManager.GetString("CcLinkV1", resourceCulture);
            }
        }
        
        public static string CcLinkV2 {
            get {
                return ResourceManager.GetString("CcLinkV2", resourceCulture);
            }
        }
        
        public static string CcLinkVersion1 {
            get {
                return ResourceManager.GetString("CcLinkVersion1", resourceCulture);
            }
        }
        
        public static string CcLinkVersion2 {
            get {
                return ResourceManager.GetString("CcLinkVersion2", resourceCulture);
            }
        }
        
        public static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        public static string ChangeAccessLevel {
            get {
                return ResourceManager.GetString("ChangeAccessLevel", resourceCulture);
            }
        }
        
        public static string ChangeAccountManagement {
            get {
                return ResourceManager.GetString("ChangeAccountManagement", resourceCulture);
            }
        }
        
        public static string ChangeActuatorData {
            get {
                return ResourceManager.GetString("ChangeActuatorData", resourceCulture);
            }
        }
        
        public static string ChangeCalculationParameter {
            get {
                return ResourceManager.GetString("ChangeCalculationParameter", resourceCulture);
            }
        }
        
        public static string ChangeDisplay {
            get {
                return ResourceManager.GetString("ChangeDisplay", resourceCulture);
            }
        }
        
        public static string ChangeDisplayEditPressProgram {
            get {
                return ResourceManager.GetString("ChangeDisplayEditPressProgram", resourceCulture);
            }
        }
        
        public static string ChangeModePositionerPulse {
            get {
                return ResourceManager.GetString("ChangeModePositionerPulse", resourceCulture);
            }
        }
        
        public static string ChangePassword {
            get {
                return ResourceManager.GetString("ChangePassword", resourceCulture);
            }
        }
        
        public static string ChangeStateServo {
            get {
                return ResourceManager.GetString("ChangeStateServo", resourceCulture);
            }
        }
        
        public static string ChangeUnit {
            get {
                return ResourceManager.GetString("ChangeUnit", resourceCulture);
            }
        }
        
        public static string ChannelFormat {
            get {
                return ResourceManager.GetString("ChannelFormat", resourceCulture);
            }
        }
        
        public static string ChannelFour {
            get {
                return ResourceManager.GetString("ChannelFour", resourceCulture);
            }
        }
        
        public static string ChannelOne {
            get {
                return ResourceManager.GetString("ChannelOne", resourceCulture);
            }
        }
        
        public static string ChannelThree {
            get {
                return ResourceManager.GetString("ChannelThree", resourceCulture);
            }
        }
        
        public static string ChannelTwo {
            get {
                return ResourceManager.GetString("ChannelTwo", resourceCulture);
            }
        }
        
        public static string CharacterRound {
            get {
                return ResourceManager.GetString("CharacterRound", resourceCulture);
            }
        }
        
        public static string ChartRangeHorizon {
            get {
                return ResourceManager.GetString("ChartRangeHorizon", resourceCulture);
            }
        }
        
        public static string ChartRangeVertical {
            get {
                return ResourceManager.GetString("ChartRangeVertical", resourceCulture);
            }
        }
        
        public static string ChartSubLineDisplay {
            get {
                return ResourceManager.GetString("ChartSubLineDisplay", resourceCulture);
            }
        }
        
        public static string CheckedCheckBoxesSignalOn {
            get {
                return ResourceManager.GetString("CheckedCheckBoxesSignalOn", resourceCulture);
            }
        }
        
        public static string CheckedCheckBoxesSignalOnTwoLines {
            get {
                return ResourceManager.GetString("CheckedCheckBoxesSignalOnTwoLines", resourceCulture);
            }
        }
        
        public static string CheckLoad {
            get {
                return ResourceManager.GetString("CheckLoad", resourceCulture);
            }
        }
        
        public static string CheckMatchString {
            get {
                return ResourceManager.GetString("CheckMatchString", resourceCulture);
            }
        }
        
        public static string CheckPosition {
            get {
                return ResourceManager.GetString("CheckPosition", resourceCulture);
            }
        }
        
        public static string CheckRelease {
            get {
                return ResourceManager.GetString("CheckRelease", resourceCulture);
            }
        }
        
        public static string CheckSuction {
            get {
                return ResourceManager.GetString("CheckSuction", resourceCulture);
            }
        }
        
        public static string CheckTotal {
            get {
                return ResourceManager.GetString("CheckTotal", resourceCulture);
            }
        }
        
        public static string ChooseComPortStatus {
            get {
                return ResourceManager.GetString("ChooseComPortStatus", resourceCulture);
            }
        }
        
        public static string ChooseRoute {
            get {
                return ResourceManager.GetString("ChooseRoute", resourceCulture);
            }
        }
        
        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        public static string ClearAll {
            get {
                return ResourceManager.GetString("ClearAll", resourceCulture);
            }
        }
        
        public static string ClearColumnFilter {
            get {
                return ResourceManager.GetString("ClearColumnFilter", resourceCulture);
            }
        }
        
        public static string ClearFilter {
            get {
                return ResourceManager.GetString("ClearFilter", resourceCulture);
            }
        }
        
        public static string ClearPairingId {
            get {
                return ResourceManager.GetString("ClearPairingId", resourceCulture);
            }
        }
        
        public static string ClearPositon {
            get {
                return ResourceManager.GetString("ClearPositon", resourceCulture);
            }
        }
        
        public static string ClearPressProgram {
            get {
                return ResourceManager.GetString("ClearPressProgram", resourceCulture);
            }
        }
        
        public static string ClearPressProgramFormat {
            get {
                return ResourceManager.GetString("ClearPressProgramFormat", resourceCulture);
            }
        }
        
        public static string ClientIP {
            get {
                return ResourceManager.GetString("ClientIP", resourceCulture);
            }
        }
        
        public static string ClockwiseRotation {
            get {
                return ResourceManager.GetString("ClockwiseRotation", resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        public static string CloseOtherSlaveMachinWindowFormat {
            get {
                return ResourceManager.GetString("CloseOtherSlaveMachinWindowFormat", resourceCulture);
            }
        }
        
        public static string CloseSlaveMachinWindowFormat {
            get {
                return ResourceManager.GetString("CloseSlaveMachinWindowFormat", resourceCulture);
            }
        }
        
        public static string CodeCategoryPressProgramApproach {
            get {
                return ResourceManager.GetString("CodeCategoryPressProgramApproach", resourceCulture);
            }
        }
        
        public static string CodeCategoryPressProgramExploration {
            get {
                return ResourceManager.GetString("CodeCategoryPressProgramExploration", resourceCulture);
            }
        }
        
        public static string CodeCategoryPressProgramGeneral {
            get {
                return ResourceManager.GetString("CodeCategoryPressProgramGeneral", resourceCulture);
            }
        }
        
        public static string CodeCategoryPressProgramJudgment {
            get {
                return ResourceManager.GetString("CodeCategoryPressProgramJudgment", resourceCulture);
            }
        }
        
        public static string CodeCategoryPressProgramPressurization {
            get {
                return ResourceManager.GetString("CodeCategoryPressProgramPressurization", resourceCulture);
            }
        }
        
        public static string CodeCategoryPressProgramReducedPressure {
            get {
                return ResourceManager.GetString("CodeCategoryPressProgramReducedPressure", resourceCulture);
            }
        }
        
        public static string CodeCategoryPressProgramReturn {
            get {
                return ResourceManager.GetString("CodeCategoryPressProgramReturn", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterAllCategory {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterAllCategory", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterConfigurationUnit {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterConfigurationUnit", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterControlAxis {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterControlAxis", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterControlMachine {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterControlMachine", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterCurrentLimitAndMotorOutput {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterCurrentLimitAndMotorOutput", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterDampingControl {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterDampingControl", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterDdMotor {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterDdMotor", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterDirectAndRotation {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterDirectAndRotation", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterDriveRecorder {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterDriveRecorder", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterEncoder {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterEncoder", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterFunctionalSafety {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterFunctionalSafety", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterGainAdjustment {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterGainAdjustment", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterInputAndOutput {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterInputAndOutput", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterMaintenance {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterMaintenance", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterNetwork {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterNetwork", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterOther {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterOther", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterPositionData {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterPositionData", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterPowerControlAndLoadCell {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterPowerControlAndLoadCell", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterPowerSaving {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterPowerSaving", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterPowerUnit {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterPowerUnit", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterPress {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterPress", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterPressProgram {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterPressProgram", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterPulseTrainControl {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterPulseTrainControl", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterReturnStartPoint {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterReturnStartPoint", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterSafety {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterSafety", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterSensor {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterSensor", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterServoMonitor {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterServoMonitor", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterServoSwitching {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterServoSwitching", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterSioCommunication {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterSioCommunication", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterSpecialParameter {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterSpecialParameter", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterStrokeAndLead {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterStrokeAndLead", resourceCulture);
            }
        }
        
        public static string CodeCategoryUserParameterTime {
            get {
                return ResourceManager.GetString("CodeCategoryUserParameterTime", resourceCulture);
            }
        }
        
        public static string CollectionInformation {
            get {
                return ResourceManager.GetString("CollectionInformation", resourceCulture);
            }
        }
        
        public static string CollectionInformationApplicationVersion {
            get {
                return ResourceManager.GetString("CollectionInformationApplicationVersion", resourceCulture);
            }
        }
        
        public static string CollectionInformationBackup {
            get {
                return ResourceManager.GetString("CollectionInformationBackup", resourceCulture);
            }
        }
        
        public static string CollectionInformationDotNet {
            get {
                return ResourceManager.GetString("CollectionInformationDotNet", resourceCulture);
            }
        }
        
        public static string CollectionInformationEnvironmentSetting {
            get {
                return ResourceManager.GetString("CollectionInformationEnvironmentSetting", resourceCulture);
            }
        }
        
        public static string CollectionInformationLog {
            get {
                return ResourceManager.GetString("CollectionInformationLog", resourceCulture);
            }
        }
        
        public static string CollectionInformationOs {
            get {
                return ResourceManager.GetString("CollectionInformationOs", resourceCulture);
            }
        }
        
        public static string CollectionInformationRequired {
            get {
                return ResourceManager.GetString("CollectionInformationRequired", resourceCulture);
            }
        }
        
        public static string CollectionIntervalBackup {
            get {
                return ResourceManager.GetString("CollectionIntervalBackup", resourceCulture);
            }
        }
        
        public static string CollectionIntervalMonitor {
            get {
                return ResourceManager.GetString("CollectionIntervalMonitor", resourceCulture);
            }
        }
        
        public static string CollisionDetection {
            get {
                return ResourceManager.GetString("CollisionDetection", resourceCulture);
            }
        }
        
        public static string Colon {
            get {
                return ResourceManager.GetString("Colon", resourceCulture);
            }
        }
        
        public static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }
        
        public static string ColumnOrderNumber {
            get {
                return ResourceManager.GetString("ColumnOrderNumber", resourceCulture);
            }
        }
        
        public static string ComirmationExecuteSmartTuningForm {
            get {
                return ResourceManager.GetString("ComirmationExecuteSmartTuningForm", resourceCulture);
            }
        }
        
        public static string ComirmationSettingSmartTuningForm {
            get {
                return ResourceManager.GetString("ComirmationSettingSmartTuningForm", resourceCulture);
            }
        }
        
        public static string CommandPulseNegativeLogic {
            get {
                return ResourceManager.GetString("CommandPulseNegativeLogic", resourceCulture);
            }
        }
        
        public static string CommandPulseNpSignal {
            get {
                return ResourceManager.GetString("CommandPulseNpSignal", resourceCulture);
            }
        }
        
        public static string CommandPulsePositiveLogic {
            get {
                return ResourceManager.GetString("CommandPulsePositiveLogic", resourceCulture);
            }
        }
        
        public static string CommandPulsePpSignal {
            get {
                return ResourceManager.GetString("CommandPulsePpSignal", resourceCulture);
            }
        }
        
        public static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        public static string Comment1Line {
            get {
                return ResourceManager.GetString("Comment1Line", resourceCulture);
            }
        }
        
        public static string CommentContent {
            get {
                return ResourceManager.GetString("CommentContent", resourceCulture);
            }
        }
        
        public static string CommentGroupCodeList {
            get {
                return ResourceManager.GetString("CommentGroupCodeList", resourceCulture);
            }
        }
        
        public static string CommentNotSetting {
            get {
                return ResourceManager.GetString("CommentNotSetting", resourceCulture);
            }
        }
        
        public static string Common {
            get {
                return ResourceManager.GetString("Common", resourceCulture);
            }
        }
        
        public static string CommunicationDisconnect {
            get {
                return ResourceManager.GetString("CommunicationDisconnect", resourceCulture);
            }
        }
        
        public static string CommunicationEstablish {
            get {
                return ResourceManager.GetString("CommunicationEstablish", resourceCulture);
            }
        }
        
        public static string CommunicationEthernet {
            get {
                return ResourceManager.GetString("CommunicationEthernet", resourceCulture);
            }
        }
        
        public static string CommunicationMethod {
            get {
                return ResourceManager.GetString("CommunicationMethod", resourceCulture);
            }
        }
        
        public static string CommunicationMethodAnnotation {
            get {
                return ResourceManager.GetString("CommunicationMethodAnnotation", resourceCulture);
            }
        }
        
        public static string CommunicationMethodEthernet {
            get {
                return ResourceManager.GetString("CommunicationMethodEthernet", resourceCulture);
            }
        }
        
        public static string CommunicationMethodOffline {
            get {
                return ResourceManager.GetString("CommunicationMethodOffline", resourceCulture);
            }
        }
        
        public static string CommunicationMethodOnline {
            get {
                return ResourceManager.GetString("CommunicationMethodOnline", resourceCulture);
            }
        }
        
        public static string CommunicationMethodOnlineButton {
            get {
                return ResourceManager.GetString("CommunicationMethodOnlineButton", resourceCulture);
            }
        }
        
        public static string CommunicationMethodSelection {
            get {
                return ResourceManager.GetString("CommunicationMethodSelection", resourceCulture);
            }
        }
        
        public static string CommunicationMethodSerial {
            get {
                return ResourceManager.GetString("CommunicationMethodSerial", resourceCulture);
            }
        }
        
        public static string CommunicationMonitor {
            get {
                return ResourceManager.GetString("CommunicationMonitor", resourceCulture);
            }
        }
        
        public static string CommunicationMonitorSetting {
            get {
                return ResourceManager.GetString("CommunicationMonitorSetting", resourceCulture);
            }
        }
        
        public static string CommunicationRouteList {
            get {
                return ResourceManager.GetString("CommunicationRouteList", resourceCulture);
            }
        }
        
        public static string CommunicationRouteSelection {
            get {
                return ResourceManager.GetString("CommunicationRouteSelection", resourceCulture);
            }
        }
        
        public static string CommunicationSerial {
            get {
                return ResourceManager.GetString("CommunicationSerial", resourceCulture);
            }
        }
        
        public static string CommunicationSpeed {
            get {
                return ResourceManager.GetString("CommunicationSpeed", resourceCulture);
            }
        }
        
        public static string CommunicationSpeedFormat {
            get {
                return ResourceManager.GetString("CommunicationSpeedFormat", resourceCulture);
            }
        }
        
        public static string CommunicationSpeedTpPort {
            get {
                return ResourceManager.GetString("CommunicationSpeedTpPort", resourceCulture);
            }
        }
        
        public static string CompanyInformation {
            get {
                return ResourceManager.GetString("CompanyInformation", resourceCulture);
            }
        }
        
        public static string CompanyName {
            get {
                return ResourceManager.GetString("CompanyName", resourceCulture);
            }
        }
        
        public static string CompatibleModel {
            get {
                return ResourceManager.GetString("CompatibleModel", resourceCulture);
            }
        }
        
        public static string Complete {
            get {
                return ResourceManager.GetString("Complete", resourceCulture);
            }
        }
        
        public static string CompleteActuatorChange {
            get {
                return ResourceManager.GetString("CompleteActuatorChange", resourceCulture);
            }
        }
        
        public static string CompleteBrakeInstallStateUpdate {
            get {
                return ResourceManager.GetString("CompleteBrakeInstallStateUpdate", resourceCulture);
            }
        }
        
        public static string CompleteFanChangeFormat {
            get {
                return ResourceManager.GetString("CompleteFanChangeFormat", resourceCulture);
            }
        }
        
        public static string CompleteMaintenanceAreaClear {
            get {
                return ResourceManager.GetString("CompleteMaintenanceAreaClear", resourceCulture);
            }
        }
        
        public static string CompletePairingIdClearFormat {
            get {
                return ResourceManager.GetString("CompletePairingIdClearFormat", resourceCulture);
            }
        }
        
        public static string CompleteParameterSaveMessageTitle {
            get {
                return ResourceManager.GetString("CompleteParameterSaveMessageTitle", resourceCulture);
            }
        }
        
        public static string CompletePositionDataSaveMessageTitle {
            get {
                return ResourceManager.GetString("CompletePositionDataSaveMessageTitle", resourceCulture);
            }
        }
        
        public static string CompleteRefuelingDateTimeUpdate {
            get {
                return ResourceManager.GetString("CompleteRefuelingDateTimeUpdate", resourceCulture);
            }
        }
        
        public static string CompleteSoftwareResetFormat {
            get {
                return ResourceManager.GetString("CompleteSoftwareResetFormat", resourceCulture);
            }
        }
        
        public static string CompoNet {
            get {
                return ResourceManager.GetString("CompoNet", resourceCulture);
            }
        }
        
        public static string ComPortFormat {
            get {
                return ResourceManager.GetString("ComPortFormat", resourceCulture);
            }
        }
        
        public static string ComPortSelection {
            get {
                return ResourceManager.GetString("ComPortSelection", resourceCulture);
            }
        }
        
        public static string CompressiveLoadTrue {
            get {
                return ResourceManager.GetString("CompressiveLoadTrue", resourceCulture);
            }
        }
        
        public static string ConAuthorizationSettings {
            get {
                return ResourceManager.GetString("ConAuthorizationSettings", resourceCulture);
            }
        }
        
        public static string Conditions {
            get {
                return ResourceManager.GetString("Conditions", resourceCulture);
            }
        }
        
        public static string ConfigurationStatus {
            get {
                return ResourceManager.GetString("ConfigurationStatus", resourceCulture);
            }
        }
        
        public static string ConfigurationUnit {
            get {
                return ResourceManager.GetString("ConfigurationUnit", resourceCulture);
            }
        }
        
        public static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        public static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }
        
        public static string ConfirmationActuatorChangeFormat {
            get {
                return ResourceManager.GetString("ConfirmationActuatorChangeFormat", resourceCulture);
            }
        }
        
        public static string ConfirmationCancel {
            get {
                return ResourceManager.GetString("ConfirmationCancel", resourceCulture);
            }
        }
    }
}
