namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {

        public static string PositionEndOutwardWithStrokeOneSide {
            get {
                return ResourceManager.GetString("PositionEndOutwardWithStrokeOneSide", resourceCulture);
            }
        }
        
        public static string PositionEndReturnPath {
            get {
                return ResourceManager.GetString("PositionEndReturnPath", resourceCulture);
            }
        }

        public static string Positioner {
            get {
                return ResourceManager.GetString("Positioner", resourceCulture);
            }
        }
        
        public static string Positioner1 {
            get {
                return ResourceManager.GetString("Positioner1", resourceCulture);
            }
        }
        
        public static string Positioner2 {
            get {
                return ResourceManager.GetString("Positioner2", resourceCulture);
            }
        }
        
        public static string Positioner3 {
            get {
                return ResourceManager.GetString("Positioner3", resourceCulture);
            }
        }
        
        public static string Positioner5 {
            get {
                return ResourceManager.GetString("Positioner5", resourceCulture);
            }
        }
        
        public static string Positioner5_1 {
            get {
                return ResourceManager.GetString("Positioner5_1", resourceCulture);
            }
        }
        
        public static string PositionFormatAbsoluteMovement {
            get {
                return ResourceManager.GetString("PositionFormatAbsoluteMovement", resourceCulture);
            }
        }
        
        public static string PositionFormatRelativeMovement {
            get {
                return ResourceManager.GetString("PositionFormatRelativeMovement", resourceCulture);
            }
        }
        
        public static string Positioning {
            get {
                return ResourceManager.GetString("Positioning", resourceCulture);
            }
        }
        
        public static string PositioningCurrent {
            get {
                return ResourceManager.GetString("PositioningCurrent", resourceCulture);
            }
        }
        
        public static string PositioningWidth {
            get {
                return ResourceManager.GetString("PositioningWidth", resourceCulture);
            }
        }
        
        public static string PositionMiddle {
            get {
                return ResourceManager.GetString("PositionMiddle", resourceCulture);
            }
        }
        
        public static string PositionMm {
            get {
                return ResourceManager.GetString("PositionMm", resourceCulture);
            }
        }
        
        public static string PositionMove {
            get {
                return ResourceManager.GetString("PositionMove", resourceCulture);
            }
        }
        
        public static string PositionName {
            get {
                return ResourceManager.GetString("PositionName", resourceCulture);
            }
        }
        
        public static string PositionNumberSetting {
            get {
                return ResourceManager.GetString("PositionNumberSetting", resourceCulture);
            }
        }
        
        public static string PositionOperation {
            get {
                return ResourceManager.GetString("PositionOperation", resourceCulture);
            }
        }
        
        public static string PositionPresent {
            get {
                return ResourceManager.GetString("PositionPresent", resourceCulture);
            }
        }
        
        public static string PositionPresentFormat {
            get {
                return ResourceManager.GetString("PositionPresentFormat", resourceCulture);
            }
        }
        
        public static string PositionPushEnd {
            get {
                return ResourceManager.GetString("PositionPushEnd", resourceCulture);
            }
        }
        
        public static string PositionPushStart {
            get {
                return ResourceManager.GetString("PositionPushStart", resourceCulture);
            }
        }
        
        public static string PositionSettingAllFileExtensionFormat {
            get {
                return ResourceManager.GetString("PositionSettingAllFileExtensionFormat", resourceCulture);
            }
        }
        
        public static string PositionSettingFileExtensionFormat {
            get {
                return ResourceManager.GetString("PositionSettingFileExtensionFormat", resourceCulture);
            }
        }
        
        public static string PositionSimpleDirectValueMode {
            get {
                return ResourceManager.GetString("PositionSimpleDirectValueMode", resourceCulture);
            }
        }
        
        public static string PositionSimpleDirectValueMode2 {
            get {
                return ResourceManager.GetString("PositionSimpleDirectValueMode2", resourceCulture);
            }
        }
        
        public static string PositionStopOperated {
            get {
                return ResourceManager.GetString("PositionStopOperated", resourceCulture);
            }
        }
        
        public static string Positive {
            get {
                return ResourceManager.GetString("Positive", resourceCulture);
            }
        }
        
        public static string PowerControl {
            get {
                return ResourceManager.GetString("PowerControl", resourceCulture);
            }
        }
        
        public static string PowerOff {
            get {
                return ResourceManager.GetString("PowerOff", resourceCulture);
            }
        }
        
        public static string PowerOn {
            get {
                return ResourceManager.GetString("PowerOn", resourceCulture);
            }
        }
        
        public static string PowerSupplyNumberFormat {
            get {
                return ResourceManager.GetString("PowerSupplyNumberFormat", resourceCulture);
            }
        }
        
        public static string PowerSupplyUnit {
            get {
                return ResourceManager.GetString("PowerSupplyUnit", resourceCulture);
            }
        }
        
        public static string PowerSupplyUnitInformation {
            get {
                return ResourceManager.GetString("PowerSupplyUnitInformation", resourceCulture);
            }
        }
        
        public static string PowerSupplyUnitMonitor {
            get {
                return ResourceManager.GetString("PowerSupplyUnitMonitor", resourceCulture);
            }
        }
        
        public static string PowerUnit {
            get {
                return ResourceManager.GetString("PowerUnit", resourceCulture);
            }
        }
        
        public static string PowerUnitDirectUnitNumber {
            get {
                return ResourceManager.GetString("PowerUnitDirectUnitNumber", resourceCulture);
            }
        }
        
        public static string PowerUnitDirectUnitNumberFormat {
            get {
                return ResourceManager.GetString("PowerUnitDirectUnitNumberFormat", resourceCulture);
            }
        }
        
        public static string PowerUnitNumberFormat {
            get {
                return ResourceManager.GetString("PowerUnitNumberFormat", resourceCulture);
            }
        }
        
        public static string PreparingDisplayCollisionDetectionSetting {
            get {
                return ResourceManager.GetString("PreparingDisplayCollisionDetectionSetting", resourceCulture);
            }
        }
        
        public static string PreparingRestoration {
            get {
                return ResourceManager.GetString("PreparingRestoration", resourceCulture);
            }
        }
        
        public static string PresentLocation {
            get {
                return ResourceManager.GetString("PresentLocation", resourceCulture);
            }
        }
        
        public static string PresentPassword {
            get {
                return ResourceManager.GetString("PresentPassword", resourceCulture);
            }
        }
        
        public static string PresentValue {
            get {
                return ResourceManager.GetString("PresentValue", resourceCulture);
            }
        }
        
        public static string Press {
            get {
                return ResourceManager.GetString("Press", resourceCulture);
            }
        }
        
        public static string PressDirectValueMode {
            get {
                return ResourceManager.GetString("PressDirectValueMode", resourceCulture);
            }
        }
        
        public static string PressProgram {
            get {
                return ResourceManager.GetString("PressProgram", resourceCulture);
            }
        }
        
        public static string PressProgramDataSaveFileMessage {
            get {
                return ResourceManager.GetString("PressProgramDataSaveFileMessage", resourceCulture);
            }
        }
        
        public static string PressProgramDataTransferMessage {
            get {
                return ResourceManager.GetString("PressProgramDataTransferMessage", resourceCulture);
            }
        }
        
        public static string PressProgramNameApproachAcceleration {
            get {
                return ResourceManager.GetString("PressProgramNameApproachAcceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNameApproachDeceleration {
            get {
                return ResourceManager.GetString("PressProgramNameApproachDeceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNameApproachEnable {
            get {
                return ResourceManager.GetString("PressProgramNameApproachEnable", resourceCulture);
            }
        }
        
        public static string PressProgramNameApproachLoadMaximum {
            get {
                return ResourceManager.GetString("PressProgramNameApproachLoadMaximum", resourceCulture);
            }
        }
        
        public static string PressProgramNameApproachPositionEnd {
            get {
                return ResourceManager.GetString("PressProgramNameApproachPositionEnd", resourceCulture);
            }
        }
        
        public static string PressProgramNameApproachVelocity {
            get {
                return ResourceManager.GetString("PressProgramNameApproachVelocity", resourceCulture);
            }
        }
        
        public static string PressProgramNameComment {
            get {
                return ResourceManager.GetString("PressProgramNameComment", resourceCulture);
            }
        }
        
        public static string PressProgramNameExplorationAcceleration {
            get {
                return ResourceManager.GetString("PressProgramNameExplorationAcceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNameExplorationDeceleration {
            get {
                return ResourceManager.GetString("PressProgramNameExplorationDeceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNameExplorationEnable {
            get {
                return ResourceManager.GetString("PressProgramNameExplorationEnable", resourceCulture);
            }
        }
        
        public static string PressProgramNameExplorationLoadEnd {
            get {
                return ResourceManager.GetString("PressProgramNameExplorationLoadEnd", resourceCulture);
            }
        }
        
        public static string PressProgramNameExplorationPositionRestriction {
            get {
                return ResourceManager.GetString("PressProgramNameExplorationPositionRestriction", resourceCulture);
            }
        }
        
        public static string PressProgramNameExplorationVelocity {
            get {
                return ResourceManager.GetString("PressProgramNameExplorationVelocity", resourceCulture);
            }
        }
        
        public static string PressProgramNameFormatAcceleration {
            get {
                return ResourceManager.GetString("PressProgramNameFormatAcceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNameFormatDeceleration {
            get {
                return ResourceManager.GetString("PressProgramNameFormatDeceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNameFormatLoadEnd {
            get {
                return ResourceManager.GetString("PressProgramNameFormatLoadEnd", resourceCulture);
            }
        }
        
        public static string PressProgramNameFormatLoadMaximum {
            get {
                return ResourceManager.GetString("PressProgramNameFormatLoadMaximum", resourceCulture);
            }
        }
        
        public static string PressProgramNameFormatPositionEnd {
            get {
                return ResourceManager.GetString("PressProgramNameFormatPositionEnd", resourceCulture);
            }
        }
        
        public static string PressProgramNameFormatRestriction {
            get {
                return ResourceManager.GetString("PressProgramNameFormatRestriction", resourceCulture);
            }
        }
        
        public static string PressProgramNameFormatVelocity {
            get {
                return ResourceManager.GetString("PressProgramNameFormatVelocity", resourceCulture);
            }
        }
        
        public static string PressProgramNameJudgmentDistanceLimitLower {
            get {
                return ResourceManager.GetString("PressProgramNameJudgmentDistanceLimitLower", resourceCulture);
            }
        }
        
        public static string PressProgramNameJudgmentDistanceLimitUpper {
            get {
                return ResourceManager.GetString("PressProgramNameJudgmentDistanceLimitUpper", resourceCulture);
            }
        }
        
        public static string PressProgramNameJudgmentLoadLimitLower {
            get {
                return ResourceManager.GetString("PressProgramNameJudgmentLoadLimitLower", resourceCulture);
            }
        }
        
        public static string PressProgramNameJudgmentLoadLimitUpper {
            get {
                return ResourceManager.GetString("PressProgramNameJudgmentLoadLimitUpper", resourceCulture);
            }
        }
        
        public static string PressProgramNameJudgmentPositionLimitLower {
            get {
                return ResourceManager.GetString("PressProgramNameJudgmentPositionLimitLower", resourceCulture);
            }
        }
        
        public static string PressProgramNameJudgmentPositionLimitUpper {
            get {
                return ResourceManager.GetString("PressProgramNameJudgmentPositionLimitUpper", resourceCulture);
            }
        }
        
        public static string PressProgramNameJudgmentTypePosition {
            get {
                return ResourceManager.GetString("PressProgramNameJudgmentTypePosition", resourceCulture);
            }
        }
        
        public static string PressProgramNameNumber {
            get {
                return ResourceManager.GetString("PressProgramNameNumber", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationAcceleration {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationAcceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationDeceleration {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationDeceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationDistanceEnd {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationDistanceEnd", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationDistanceSwitchVelocity {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationDistanceSwitchVelocity", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationIncrementalLoadEnd {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationIncrementalLoadEnd", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationIncrementalLoadSwitchVelocity {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationIncrementalLoadSwitchVelocity", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationIncrementalLoadTarget {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationIncrementalLoadTarget", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationLoadEnd {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationLoadEnd", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationLoadMaximum {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationLoadMaximum", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationLoadSwitchVelocity {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationLoadSwitchVelocity", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationLoadTarget {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationLoadTarget", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationPositionEnd {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationPositionEnd", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationPositionRestriction {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationPositionRestriction", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationPositionSwitchVelocity {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationPositionSwitchVelocity", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationTimeAllowanceAction {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationTimeAllowanceAction", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationTimeStop {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationTimeStop", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationVelocity {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationVelocity", resourceCulture);
            }
        }
        
        public static string PressProgramNamePressurizationVelocitySwitch {
            get {
                return ResourceManager.GetString("PressProgramNamePressurizationVelocitySwitch", resourceCulture);
            }
        }
        
        public static string PressProgramNameProgramActionReturnAlarm {
            get {
                return ResourceManager.GetString("PressProgramNameProgramActionReturnAlarm", resourceCulture);
            }
        }
        
        public static string PressProgramNameProgramModeAction {
            get {
                return ResourceManager.GetString("PressProgramNameProgramModeAction", resourceCulture);
            }
        }
        
        public static string PressProgramNameProgramNumberGainSet {
            get {
                return ResourceManager.GetString("PressProgramNameProgramNumberGainSet", resourceCulture);
            }
        }
        
        public static string PressProgramNameProgramNumberProgramLink {
            get {
                return ResourceManager.GetString("PressProgramNameProgramNumberProgramLink", resourceCulture);
            }
        }
        
        public static string PressProgramNameProgramPositionHome {
            get {
                return ResourceManager.GetString("PressProgramNameProgramPositionHome", resourceCulture);
            }
        }
        
        public static string PressProgramNameProgramTimeAllowanceAction {
            get {
                return ResourceManager.GetString("PressProgramNameProgramTimeAllowanceAction", resourceCulture);
            }
        }
        
        public static string PressProgramNameProgramTimeWait {
            get {
                return ResourceManager.GetString("PressProgramNameProgramTimeWait", resourceCulture);
            }
        }
        
        public static string PressProgramNameReducedPressureAcceleration {
            get {
                return ResourceManager.GetString("PressProgramNameReducedPressureAcceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNameReducedPressureDeceleration {
            get {
                return ResourceManager.GetString("PressProgramNameReducedPressureDeceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNameReducedPressureEnable {
            get {
                return ResourceManager.GetString("PressProgramNameReducedPressureEnable", resourceCulture);
            }
        }
        
        public static string PressProgramNameReducedPressureLoadEnd {
            get {
                return ResourceManager.GetString("PressProgramNameReducedPressureLoadEnd", resourceCulture);
            }
        }
        
        public static string PressProgramNameReducedPressureVelocity {
            get {
                return ResourceManager.GetString("PressProgramNameReducedPressureVelocity", resourceCulture);
            }
        }
        
        public static string PressProgramNameReturnAcceleration {
            get {
                return ResourceManager.GetString("PressProgramNameReturnAcceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNameReturnDeceleration {
            get {
                return ResourceManager.GetString("PressProgramNameReturnDeceleration", resourceCulture);
            }
        }
        
        public static string PressProgramNameReturnEnable {
            get {
                return ResourceManager.GetString("PressProgramNameReturnEnable", resourceCulture);
            }
        }
        
        public static string PressProgramNameReturnVelocity {
            get {
                return ResourceManager.GetString("PressProgramNameReturnVelocity", resourceCulture);
            }
        }
        
        public static string PressProgramReturnFormat {
            get {
                return ResourceManager.GetString("PressProgramReturnFormat", resourceCulture);
            }
        }
        
        public static string PressProgramStatusWaiting {
            get {
                return ResourceManager.GetString("PressProgramStatusWaiting", resourceCulture);
            }
        }
        
        public static string PressProgramTest {
            get {
                return ResourceManager.GetString("PressProgramTest", resourceCulture);
            }
        }
        
        public static string PressProgramUnitAcceleration {
            get {
                return ResourceManager.GetString("PressProgramUnitAcceleration", resourceCulture);
            }
        }
        
        public static string PressProgramUnitLoadValue {
            get {
                return ResourceManager.GetString("PressProgramUnitLoadValue", resourceCulture);
            }
        }
        
        public static string PressProgramUnitMilliMeter {
            get {
                return ResourceManager.GetString("PressProgramUnitMilliMeter", resourceCulture);
            }
        }
        
        public static string PressProgramUnitMmS {
            get {
                return ResourceManager.GetString("PressProgramUnitMmS", resourceCulture);
            }
        }
        
        public static string PressProgramUnitSecond {
            get {
                return ResourceManager.GetString("PressProgramUnitSecond", resourceCulture);
            }
        }
        
        public static string PressProgramWaitTimeFormat {
            get {
                return ResourceManager.GetString("PressProgramWaitTimeFormat", resourceCulture);
            }
        }
        
        public static string Pressure {
            get {
                return ResourceManager.GetString("Pressure", resourceCulture);
            }
        }
        
        public static string PressureCurrent {
            get {
                return ResourceManager.GetString("PressureCurrent", resourceCulture);
            }
        }
        
        public static string PressureCurrentRangeFormat {
            get {
                return ResourceManager.GetString("PressureCurrentRangeFormat", resourceCulture);
            }
        }
        
        public static string PressureOperationMode {
            get {
                return ResourceManager.GetString("PressureOperationMode", resourceCulture);
            }
        }
        
        public static string Preview {
            get {
                return ResourceManager.GetString("Preview", resourceCulture);
            }
        }
        
        public static string Previous {
            get {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }
        
        public static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        public static string PrintPreview {
            get {
                return ResourceManager.GetString("PrintPreview", resourceCulture);
            }
        }
        
        public static string Processing {
            get {
                return ResourceManager.GetString("Processing", resourceCulture);
            }
        }
        
        public static string ProcessPressProgramApproach {
            get {
                return ResourceManager.GetString("ProcessPressProgramApproach", resourceCulture);
            }
        }
        
        public static string ProcessPressProgramAxisX {
            get {
                return ResourceManager.GetString("ProcessPressProgramAxisX", resourceCulture);
            }
        }
        
        public static string ProcessPressProgramAxisY {
            get {
                return ResourceManager.GetString("ProcessPressProgramAxisY", resourceCulture);
            }
        }
        
        public static string ProcessPressProgramExploration {
            get {
                return ResourceManager.GetString("ProcessPressProgramExploration", resourceCulture);
            }
        }
        
        public static string ProcessPressProgramHome {
            get {
                return ResourceManager.GetString("ProcessPressProgramHome", resourceCulture);
            }
        }
        
        public static string ProcessPressProgramJudge {
            get {
                return ResourceManager.GetString("ProcessPressProgramJudge", resourceCulture);
            }
        }
        
        public static string ProcessPressProgramPressurization {
            get {
                return ResourceManager.GetString("ProcessPressProgramPressurization", resourceCulture);
            }
        }
        
        public static string ProcessPressProgramReduce {
            get {
                return ResourceManager.GetString("ProcessPressProgramReduce", resourceCulture);
            }
        }
        
        public static string ProcessPressProgramReturn {
            get {
                return ResourceManager.GetString("ProcessPressProgramReturn", resourceCulture);
            }
        }
        
        public static string ProcessPressProgramStop {
            get {
                return ResourceManager.GetString("ProcessPressProgramStop", resourceCulture);
            }
        }
        
        public static string ProcessPressProgramWaiting {
            get {
                return ResourceManager.GetString("ProcessPressProgramWaiting", resourceCulture);
            }
        }
        
        public static string ProfibusDp {
            get {
                return ResourceManager.GetString("ProfibusDp", resourceCulture);
            }
        }
        
        public static string Profinet {
            get {
                return ResourceManager.GetString("Profinet", resourceCulture);
            }
        }
        
        public static string ProfinetIoCommunicationSpeed {
            get {
                return ResourceManager.GetString("ProfinetIoCommunicationSpeed", resourceCulture);
            }
        }
        
        public static string ProfinetIoGatewayInputDataSizeDisplayData {
            get {
                return ResourceManager.GetString("ProfinetIoGatewayInputDataSizeDisplayData", resourceCulture);
            }
        }
        
        public static string ProfinetIoGatewayOutputDataSizeDisplayData {
            get {
                return ResourceManager.GetString("ProfinetIoGatewayOutputDataSizeDisplayData", resourceCulture);
            }
        }
        
        public static string Program {
            get {
                return ResourceManager.GetString("Program", resourceCulture);
            }
        }
        
        public static string ProgramAlarm {
            get {
                return ResourceManager.GetString("ProgramAlarm", resourceCulture);
            }
        }
        
        public static string ProgramDrive {
            get {
                return ResourceManager.GetString("ProgramDrive", resourceCulture);
            }
        }
        
        public static string ProgramNumberColon {
            get {
                return ResourceManager.GetString("ProgramNumberColon", resourceCulture);
            }
        }
        
        public static string ProgressTime {
            get {
                return ResourceManager.GetString("ProgressTime", resourceCulture);
            }
        }
        
        public static string PromptOkString {
            get {
                return ResourceManager.GetString("PromptOkString", resourceCulture);
            }
        }
        
        public static string PulseDrive {
            get {
                return ResourceManager.GetString("PulseDrive", resourceCulture);
            }
        }
        
        public static string PulseMotor24V {
            get {
                return ResourceManager.GetString("PulseMotor24V", resourceCulture);
            }
        }
        
        public static string PulseMotor24VHigh {
            get {
                return ResourceManager.GetString("PulseMotor24VHigh", resourceCulture);
            }
        }
        
        public static string PulseTrainDatumPosition {
            get {
                return ResourceManager.GetString("PulseTrainDatumPosition", resourceCulture);
            }
        }
        
        public static string Pump {
            get {
                return ResourceManager.GetString("Pump", resourceCulture);
            }
        }
        
        public static string Pushing {
            get {
                return ResourceManager.GetString("Pushing", resourceCulture);
            }
        }
        
        public static string PushPower {
            get {
                return ResourceManager.GetString("PushPower", resourceCulture);
            }
        }
        
        public static string Radix {
            get {
                return ResourceManager.GetString("Radix", resourceCulture);
            }
        }
        
        public static string RangeCurrentAxis {
            get {
                return ResourceManager.GetString("RangeCurrentAxis", resourceCulture);
            }
        }
        
        public static string RangeDisplay {
            get {
                return ResourceManager.GetString("RangeDisplay", resourceCulture);
            }
        }
        
        public static string RangeDistanceAxis {
            get {
                return ResourceManager.GetString("RangeDistanceAxis", resourceCulture);
            }
        }
        
        public static string RangeFormatWithUnit {
            get {
                return ResourceManager.GetString("RangeFormatWithUnit", resourceCulture);
            }
        }
        
        public static string RangeHorizontalAxis {
            get {
                return ResourceManager.GetString("RangeHorizontalAxis", resourceCulture);
            }
        }
        
        public static string RangeInformationFormat {
            get {
                return ResourceManager.GetString("RangeInformationFormat", resourceCulture);
            }
        }
        
        public static string RangeTimeAxis {
            get {
                return ResourceManager.GetString("RangeTimeAxis", resourceCulture);
            }
        }
        
        public static string RangeVerticalAxis {
            get {
                return ResourceManager.GetString("RangeVerticalAxis", resourceCulture);
            }
        }
        
        public static string RatedCurrentRatio {
            get {
                return ResourceManager.GetString("RatedCurrentRatio", resourceCulture);
            }
        }
        
        public static string RatedCurrentRatioCommand {
            get {
                return ResourceManager.GetString("RatedCurrentRatioCommand", resourceCulture);
            }
        }
        
        public static string RatedCurrentRatioFeedback {
            get {
                return ResourceManager.GetString("RatedCurrentRatioFeedback", resourceCulture);
            }
        }
        
        public static string RatedCurrentRatioRipple {
            get {
                return ResourceManager.GetString("RatedCurrentRatioRipple", resourceCulture);
            }
        }
        
        public static string RatioElectronicGear {
            get {
                return ResourceManager.GetString("RatioElectronicGear", resourceCulture);
            }
        }
        
        public static string RatioRatedCurrent {
            get {
                return ResourceManager.GetString("RatioRatedCurrent", resourceCulture);
            }
        }
        
        public static string RconEcUnit {
            get {
                return ResourceManager.GetString("RconEcUnit", resourceCulture);
            }
        }
        
        public static string Read {
            get {
                return ResourceManager.GetString("Read", resourceCulture);
            }
        }
        
        public static string ReadFromParameters {
            get {
                return ResourceManager.GetString("ReadFromParameters", resourceCulture);
            }
        }
        
        public static string ReadOnly {
            get {
                return ResourceManager.GetString("ReadOnly", resourceCulture);
            }
        }
        
        public static string ReadWrite {
            get {
                return ResourceManager.GetString("ReadWrite", resourceCulture);
            }
        }
        
        public static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        public static string ReadyToDrive {
            get {
                return ResourceManager.GetString("ReadyToDrive", resourceCulture);
            }
        }
        
        public static string ReadyToDriveMaxWidthValue {
            get {
                return ResourceManager.GetString("ReadyToDriveMaxWidthValue", resourceCulture);
            }
        }
        
        public static string RealValuedVariable {
            get {
                return ResourceManager.GetString("RealValuedVariable", resourceCulture);
            }
        }
        
        public static string RecommendationDisplaySize {
            get {
                return ResourceManager.GetString("RecommendationDisplaySize", resourceCulture);
            }
        }
        
        public static string RecommendedValue {
            get {
                return ResourceManager.GetString("RecommendedValue", resourceCulture);
            }
        }
        
        public static string RecordNumber {
            get {
                return ResourceManager.GetString("RecordNumber", resourceCulture);
            }
        }
        
        public static string RecoveryCode {
            get {
                return ResourceManager.GetString("RecoveryCode", resourceCulture);
            }
        }
        
        public static string RecoveryCodeForConfilm {
            get {
                return ResourceManager.GetString("RecoveryCodeForConfilm", resourceCulture);
            }
        }
        
        public static string RecoveryCodeSetup {
            get {
                return ResourceManager.GetString("RecoveryCodeSetup", resourceCulture);
            }
        }
        
        public static string RecoverySetupSecurityNotice1 {
            get {
                return ResourceManager.GetString("RecoverySetupSecurityNotice1", resourceCulture);
            }
        }
        
        public static string RecoverySetupSecurityNotice2 {
            get {
                return ResourceManager.GetString("RecoverySetupSecurityNotice2", resourceCulture);
            }
        }
        
        public static string RecoverySetupSecurityNotice3 {
            get {
                return ResourceManager.GetString("RecoverySetupSecurityNotice3", resourceCulture);
            }
        }
        
        public static string RecoverySetupSecurityNotice4 {
            get {
                return ResourceManager.GetString("RecoverySetupSecurityNotice4", resourceCulture);
            }
        }
        
        public static string RecoverySuccessful {
            get {
                return ResourceManager.GetString("RecoverySuccessful", resourceCulture);
            }
        }
        
        public static string Redo {
            get {
                return ResourceManager.GetString("Redo", resourceCulture);
            }
        }
        
        public static string ReductionHorizontalAxis {
            get {
                return ResourceManager.GetString("ReductionHorizontalAxis", resourceCulture);
            }
        }
        
        public static string ReductionRatio {
            get {
                return ResourceManager.GetString("ReductionRatio", resourceCulture);
            }
        }
        
        public static string ReductionVerticalAxis {
            get {
                return ResourceManager.GetString("ReductionVerticalAxis", resourceCulture);
            }
        }
        
        public static string Reference {
            get {
                return ResourceManager.GetString("Reference", resourceCulture);
            }
        }
        
        public static string ReferenceValue {
            get {
                return ResourceManager.GetString("ReferenceValue", resourceCulture);
            }
        }
        
        public static string ReferenceValueBothSides {
            get {
                return ResourceManager.GetString("ReferenceValueBothSides", resourceCulture);
            }
        }
        
        public static string ReflectCurrentPosition {
            get {
                return ResourceManager.GetString("ReflectCurrentPosition", resourceCulture);
            }
        }
        
        public static string ReflectedInParameters {
            get {
                return ResourceManager.GetString("ReflectedInParameters", resourceCulture);
            }
        }
        
        public static string Reflection {
            get {
                return ResourceManager.GetString("Reflection", resourceCulture);
            }
        }
        
        public static string RefrectionCurrentConfigration {
            get {
                return ResourceManager.GetString("RefrectionCurrentConfigration", resourceCulture);
            }
        }
        
        public static string RegisteredAlarmInformation {
            get {
                return ResourceManager.GetString("RegisteredAlarmInformation", resourceCulture);
            }
        }
        
        public static string RegisteredDefaultUser {
            get {
                return ResourceManager.GetString("RegisteredDefaultUser", resourceCulture);
            }
        }
        
        public static string RegisterMasterByteFormat {
            get {
                return ResourceManager.GetString("RegisterMasterByteFormat", resourceCulture);
            }
        }
        
        public static string RegisterMasterFourWordModuleIn {
            get {
                return ResourceManager.GetString("RegisterMasterFourWordModuleIn", resourceCulture);
            }
        }
        
        public static string RegisterMasterFourWordModuleOut {
            get {
                return ResourceManager.GetString("RegisterMasterFourWordModuleOut", resourceCulture);
            }
        }
        
        public static string RegisterMasterInSize {
            get {
                return ResourceManager.GetString("RegisterMasterInSize", resourceCulture);
            }
        }
        
        public static string RegisterMasterNibbleFormat {
            get {
                return ResourceManager.GetString("RegisterMasterNibbleFormat", resourceCulture);
            }
        }
        
        public static string RegisterMasterOutSize {
            get {
                return ResourceManager.GetString("RegisterMasterOutSize", resourceCulture);
            }
        }
    }
}
