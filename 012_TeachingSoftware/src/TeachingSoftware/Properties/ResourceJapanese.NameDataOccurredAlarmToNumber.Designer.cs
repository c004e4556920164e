namespace TeachingSoftware.Properties
{
    public partial class ResourceJapanese
    {

        public static string NameDataOccurredAlarmOllv {
            get {
                return ResourceManager.GetString("NameDataOccurredAlarmOllv", resourceCulture);
            }
        }

        public static string NameDataOccurredAlarmPdnw {
            get {
                return ResourceManager.GetString("NameDataOccurredAlarmPdnw", resourceCulture);
            }
        }

        public static string NameDataOccurredAlarmPnow {
            get {
                return ResourceManager.GetString("NameDataOccurredAlarmPnow", resourceCulture);
            }
        }

        public static string NameDataOccurredAlarmRsv {
            get {
                return ResourceManager.GetString("NameDataOccurredAlarmRsv", resourceCulture);
            }
        }

        public static string NameDataOccurredAlarmTdrd {
            get {
                return ResourceManager.GetString("NameDataOccurredAlarmTdrd", resourceCulture);
            }
        }

        public static string NameDataOccurredAlarmTemp {
            get {
                return ResourceManager.GetString("NameDataOccurredAlarmTemp", resourceCulture);
            }
        }

        public static string NameDataOccurredAlarmVmot {
            get {
                return ResourceManager.GetString("NameDataOccurredAlarmVmot", resourceCulture);
            }
        }

        public static string NameDataOccurredAlarmVnow {
            get {
                return ResourceManager.GetString("NameDataOccurredAlarmVnow", resourceCulture);
            }
        }

        public static string NameDataOccurredAlarmVopl {
            get {
                return ResourceManager.GetString("NameDataOccurredAlarmVopl", resourceCulture);
            }
        }

        public static string NameDirectoryLanguage {
            get {
                return ResourceManager.GetString("NameDirectoryLanguage", resourceCulture);
            }
        }

        public static string NameEditPositionDataPopupCollisionDetectionReversalOperationPositionNo {
            get {
                return ResourceManager.GetString("NameEditPositionDataPopupCollisionDetectionReversalOperationPositionNo", resourceCulture);
            }
        }

        public static string NameEditPositionDataPopupCollisionDetectionTime {
            get {
                return ResourceManager.GetString("NameEditPositionDataPopupCollisionDetectionTime", resourceCulture);
            }
        }

        public static string NameEditPositionDataPopupCollisionJudgmentCurrentValue {
            get {
                return ResourceManager.GetString("NameEditPositionDataPopupCollisionJudgmentCurrentValue", resourceCulture);
            }
        }

        public static string NameEditPositionDataPopupCollisionJudgmentDistance {
            get {
                return ResourceManager.GetString("NameEditPositionDataPopupCollisionJudgmentDistance", resourceCulture);
            }
        }

        public static string NameOfFile {
            get {
                return ResourceManager.GetString("NameOfFile", resourceCulture);
            }
        }

        public static string NaturalFrequency {
            get {
                return ResourceManager.GetString("NaturalFrequency", resourceCulture);
            }
        }

        public static string NavigationQrCode {
            get {
                return ResourceManager.GetString("NavigationQrCode", resourceCulture);
            }
        }

        public static string NecessaryDisplaySize {
            get {
                return ResourceManager.GetString("NecessaryDisplaySize", resourceCulture);
            }
        }

        public static string Negative {
            get {
                return ResourceManager.GetString("Negative", resourceCulture);
            }
        }

        public static string NegativeLogic {
            get {
                return ResourceManager.GetString("NegativeLogic", resourceCulture);
            }
        }

        public static string NetworkDataMonitorForButton {
            get {
                return ResourceManager.GetString("NetworkDataMonitorForButton", resourceCulture);
            }
        }

        public static string NetworkDataNameAcceleration {
            get {
                return ResourceManager.GetString("NetworkDataNameAcceleration", resourceCulture);
            }
        }

        public static string NetworkDataNameAccelerationDeceleration {
            get {
                return ResourceManager.GetString("NetworkDataNameAccelerationDeceleration", resourceCulture);
            }
        }

        public static string NetworkDataNameAccelerationDecelerationWithoutUnits {
            get {
                return ResourceManager.GetString("NetworkDataNameAccelerationDecelerationWithoutUnits", resourceCulture);
            }
        }

        public static string NetworkDataNameCodeAlarm {
            get {
                return ResourceManager.GetString("NetworkDataNameCodeAlarm", resourceCulture);
            }
        }

        public static string NetworkDataNameCodeAlarmProgram {
            get {
                return ResourceManager.GetString("NetworkDataNameCodeAlarmProgram", resourceCulture);
            }
        }

        public static string NetworkDataNameCommandRequest {
            get {
                return ResourceManager.GetString("NetworkDataNameCommandRequest", resourceCulture);
            }
        }

        public static string NetworkDataNameCommandResponse {
            get {
                return ResourceManager.GetString("NetworkDataNameCommandResponse", resourceCulture);
            }
        }

        public static string NetworkDataNameCurrentDesignation {
            get {
                return ResourceManager.GetString("NetworkDataNameCurrentDesignation", resourceCulture);
            }
        }

        public static string NetworkDataNameCurrentDesignationHighWord {
            get {
                return ResourceManager.GetString("NetworkDataNameCurrentDesignationHighWord", resourceCulture);
            }
        }

        public static string NetworkDataNameCurrentDesignationLowWord {
            get {
                return ResourceManager.GetString("NetworkDataNameCurrentDesignationLowWord", resourceCulture);
            }
        }

        public static string NetworkDataNameCurrentFeedback {
            get {
                return ResourceManager.GetString("NetworkDataNameCurrentFeedback", resourceCulture);
            }
        }

        public static string NetworkDataNameData0 {
            get {
                return ResourceManager.GetString("NetworkDataNameData0", resourceCulture);
            }
        }

        public static string NetworkDataNameData1 {
            get {
                return ResourceManager.GetString("NetworkDataNameData1", resourceCulture);
            }
        }

        public static string NetworkDataNameData2 {
            get {
                return ResourceManager.GetString("NetworkDataNameData2", resourceCulture);
            }
        }

        public static string NetworkDataNameData3 {
            get {
                return ResourceManager.GetString("NetworkDataNameData3", resourceCulture);
            }
        }

        public static string NetworkDataNameDeceleration {
            get {
                return ResourceManager.GetString("NetworkDataNameDeceleration", resourceCulture);
            }
        }

        public static string NetworkDataNameInputSignal {
            get {
                return ResourceManager.GetString("NetworkDataNameInputSignal", resourceCulture);
            }
        }

        public static string NetworkDataNameLevelOverload {
            get {
                return ResourceManager.GetString("NetworkDataNameLevelOverload", resourceCulture);
            }
        }

        public static string NetworkDataNameLightFaultMaintenanceSignal {
            get {
                return ResourceManager.GetString("NetworkDataNameLightFaultMaintenanceSignal", resourceCulture);
            }
        }

        public static string NetworkDataNameLimitationCurrentPress {
            get {
                return ResourceManager.GetString("NetworkDataNameLimitationCurrentPress", resourceCulture);
            }
        }

        public static string NetworkDataNameLimitationCurrentPressN {
            get {
                return ResourceManager.GetString("NetworkDataNameLimitationCurrentPressN", resourceCulture);
            }
        }

        public static string NetworkDataNameLimitationCurrentPressWithoutUnits {
            get {
                return ResourceManager.GetString("NetworkDataNameLimitationCurrentPressWithoutUnits", resourceCulture);
            }
        }

        public static string NetworkDataNameLoadNow {
            get {
                return ResourceManager.GetString("NetworkDataNameLoadNow", resourceCulture);
            }
        }

        public static string NetworkDataNameLoadPress {
            get {
                return ResourceManager.GetString("NetworkDataNameLoadPress", resourceCulture);
            }
        }

        public static string NetworkDataNameNumberPortInput {
            get {
                return ResourceManager.GetString("NetworkDataNameNumberPortInput", resourceCulture);
            }
        }

        public static string NetworkDataNameNumberPortInputController {
            get {
                return ResourceManager.GetString("NetworkDataNameNumberPortInputController", resourceCulture);
            }
        }

        public static string NetworkDataNameNumberPortOutput {
            get {
                return ResourceManager.GetString("NetworkDataNameNumberPortOutput", resourceCulture);
            }
        }

        public static string NetworkDataNameNumberPortOutputController {
            get {
                return ResourceManager.GetString("NetworkDataNameNumberPortOutputController", resourceCulture);
            }
        }

        public static string NetworkDataNameNumberPositionEnd {
            get {
                return ResourceManager.GetString("NetworkDataNameNumberPositionEnd", resourceCulture);
            }
        }

        public static string NetworkDataNameNumberPositionEndAlarmCode {
            get {
                return ResourceManager.GetString("NetworkDataNameNumberPositionEndAlarmCode", resourceCulture);
            }
        }

        public static string NetworkDataNameNumberPositionTarget {
            get {
                return ResourceManager.GetString("NetworkDataNameNumberPositionTarget", resourceCulture);
            }
        }

        public static string NetworkDataNameNumberProgramExecute {
            get {
                return ResourceManager.GetString("NetworkDataNameNumberProgramExecute", resourceCulture);
            }
        }

        public static string NetworkDataNameNumberProgramTarget {
            get {
                return ResourceManager.GetString("NetworkDataNameNumberProgramTarget", resourceCulture);
            }
        }

        public static string NetworkDataNameOccupiedArea {
            get {
                return ResourceManager.GetString("NetworkDataNameOccupiedArea", resourceCulture);
            }
        }

        public static string NetworkDataNameOutputSignal {
            get {
                return ResourceManager.GetString("NetworkDataNameOutputSignal", resourceCulture);
            }
        }

        public static string NetworkDataNamePositionNow {
            get {
                return ResourceManager.GetString("NetworkDataNamePositionNow", resourceCulture);
            }
        }

        public static string NetworkDataNamePositionNowHighWord {
            get {
                return ResourceManager.GetString("NetworkDataNamePositionNowHighWord", resourceCulture);
            }
        }

        public static string NetworkDataNamePositionNowLowWord {
            get {
                return ResourceManager.GetString("NetworkDataNamePositionNowLowWord", resourceCulture);
            }
        }

        public static string NetworkDataNamePositionNowWithoutUnits {
            get {
                return ResourceManager.GetString("NetworkDataNamePositionNowWithoutUnits", resourceCulture);
            }
        }

        public static string NetworkDataNamePositionTarget {
            get {
                return ResourceManager.GetString("NetworkDataNamePositionTarget", resourceCulture);
            }
        }

        public static string NetworkDataNamePositionTargetHighWord {
            get {
                return ResourceManager.GetString("NetworkDataNamePositionTargetHighWord", resourceCulture);
            }
        }

        public static string NetworkDataNamePositionTargetLowWord {
            get {
                return ResourceManager.GetString("NetworkDataNamePositionTargetLowWord", resourceCulture);
            }
        }

        public static string NetworkDataNamePowerSupplyStatus0 {
            get {
                return ResourceManager.GetString("NetworkDataNamePowerSupplyStatus0", resourceCulture);
            }
        }

        public static string NetworkDataNamePowerSupplyStatus1 {
            get {
                return ResourceManager.GetString("NetworkDataNamePowerSupplyStatus1", resourceCulture);
            }
        }

        public static string NetworkDataNamePowerSupplyStatus2 {
            get {
                return ResourceManager.GetString("NetworkDataNamePowerSupplyStatus2", resourceCulture);
            }
        }

        public static string NetworkDataNamePowerSupplyStatus3 {
            get {
                return ResourceManager.GetString("NetworkDataNamePowerSupplyStatus3", resourceCulture);
            }
        }

        public static string NetworkDataNamePowerSupplyStatus4 {
            get {
                return ResourceManager.GetString("NetworkDataNamePowerSupplyStatus4", resourceCulture);
            }
        }

        public static string NetworkDataNameRaw {
            get {
                return ResourceManager.GetString("NetworkDataNameRaw", resourceCulture);
            }
        }

        public static string NetworkDataNameRequestCommand {
            get {
                return ResourceManager.GetString("NetworkDataNameRequestCommand", resourceCulture);
            }
        }

        public static string NetworkDataNameReserveArea {
            get {
                return ResourceManager.GetString("NetworkDataNameReserveArea", resourceCulture);
            }
        }

        public static string NetworkDataNameResponseCommand {
            get {
                return ResourceManager.GetString("NetworkDataNameResponseCommand", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalControl {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalControl", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalControl1 {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalControl1", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalControl2 {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalControl2", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalControlGateway0 {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalControlGateway0", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalControlGateway1 {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalControlGateway1", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalControlNumberPositionTarget {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalControlNumberPositionTarget", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalStatus {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalStatus", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalStatus1 {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalStatus1", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalStatus2 {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalStatus2", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalStatusGateway {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalStatusGateway", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalStatusGateway0 {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalStatusGateway0", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalStatusGateway1 {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalStatusGateway1", resourceCulture);
            }
        }

        public static string NetworkDataNameSignalStatusNumberPositionEnd {
            get {
                return ResourceManager.GetString("NetworkDataNameSignalStatusNumberPositionEnd", resourceCulture);
            }
        }

        public static string NetworkDataNameSystemArea {
            get {
                return ResourceManager.GetString("NetworkDataNameSystemArea", resourceCulture);
            }
        }

        public static string NetworkDataNameThresholdCurrentLoad {
            get {
                return ResourceManager.GetString("NetworkDataNameThresholdCurrentLoad", resourceCulture);
            }
        }

        public static string NetworkDataNameThresholdCurrentLoadN {
            get {
                return ResourceManager.GetString("NetworkDataNameThresholdCurrentLoadN", resourceCulture);
            }
        }

        public static string NetworkDataNameTotalCountMovement {
            get {
                return ResourceManager.GetString("NetworkDataNameTotalCountMovement", resourceCulture);
            }
        }

        public static string NetworkDataNameTotalMileage {
            get {
                return ResourceManager.GetString("NetworkDataNameTotalMileage", resourceCulture);
            }
        }

        public static string NetworkDataNameVelocityDesignation {
            get {
                return ResourceManager.GetString("NetworkDataNameVelocityDesignation", resourceCulture);
            }
        }

        public static string NetworkDataNameVelocityDesignationWithoutUnits {
            get {
                return ResourceManager.GetString("NetworkDataNameVelocityDesignationWithoutUnits", resourceCulture);
            }
        }

        public static string NetworkDataNameVelocityNow {
            get {
                return ResourceManager.GetString("NetworkDataNameVelocityNow", resourceCulture);
            }
        }

        public static string NetworkDataNameVelocityNowWithoutUnits {
            get {
                return ResourceManager.GetString("NetworkDataNameVelocityNowWithoutUnits", resourceCulture);
            }
        }

        public static string NetworkDataNameWidthPosition {
            get {
                return ResourceManager.GetString("NetworkDataNameWidthPosition", resourceCulture);
            }
        }

        public static string NetworkDataNameWidthPositionHighWord {
            get {
                return ResourceManager.GetString("NetworkDataNameWidthPositionHighWord", resourceCulture);
            }
        }

        public static string NetworkDataNameWidthPositionLowWord {
            get {
                return ResourceManager.GetString("NetworkDataNameWidthPositionLowWord", resourceCulture);
            }
        }

        public static string NetworkDataNameZoneLoadMinus {
            get {
                return ResourceManager.GetString("NetworkDataNameZoneLoadMinus", resourceCulture);
            }
        }

        public static string NetworkDataNameZoneLoadPlus {
            get {
                return ResourceManager.GetString("NetworkDataNameZoneLoadPlus", resourceCulture);
            }
        }

        public static string NetworkDataNameZoneMinus {
            get {
                return ResourceManager.GetString("NetworkDataNameZoneMinus", resourceCulture);
            }
        }

        public static string NetworkDataNameZonePlus {
            get {
                return ResourceManager.GetString("NetworkDataNameZonePlus", resourceCulture);
            }
        }

        public static string NetworkDataNameZonePositionMinus {
            get {
                return ResourceManager.GetString("NetworkDataNameZonePositionMinus", resourceCulture);
            }
        }

        public static string NetworkDataNameZonePositionPlus {
            get {
                return ResourceManager.GetString("NetworkDataNameZonePositionPlus", resourceCulture);
            }
        }

        public static string NetworkInformation {
            get {
                return ResourceManager.GetString("NetworkInformation", resourceCulture);
            }
        }

        public static string NetworkType {
            get {
                return ResourceManager.GetString("NetworkType", resourceCulture);
            }
        }

        public static string NetworkTypeCcLink {
            get {
                return ResourceManager.GetString("NetworkTypeCcLink", resourceCulture);
            }
        }

        public static string NetworkTypeCcLink1Gateway {
            get {
                return ResourceManager.GetString("NetworkTypeCcLink1Gateway", resourceCulture);
            }
        }

        public static string NetworkTypeCcLink2Gateway {
            get {
                return ResourceManager.GetString("NetworkTypeCcLink2Gateway", resourceCulture);
            }
        }

        public static string NetworkTypeCcLinkIe {
            get {
                return ResourceManager.GetString("NetworkTypeCcLinkIe", resourceCulture);
            }
        }

        public static string NetworkTypeCcLinkIeGateway {
            get {
                return ResourceManager.GetString("NetworkTypeCcLinkIeGateway", resourceCulture);
            }
        }

        public static string NetworkTypeCcLinkIeTsn {
            get {
                return ResourceManager.GetString("NetworkTypeCcLinkIeTsn", resourceCulture);
            }
        }

        public static string NetworkTypeCompoNet {
            get {
                return ResourceManager.GetString("NetworkTypeCompoNet", resourceCulture);
            }
        }

        public static string NetworkTypeDeviceNet {
            get {
                return ResourceManager.GetString("NetworkTypeDeviceNet", resourceCulture);
            }
        }

        public static string NetworkTypeEtherCAT {
            get {
                return ResourceManager.GetString("NetworkTypeEtherCAT", resourceCulture);
            }
        }

        public static string NetworkTypeEtherCATDriveProfile {
            get {
                return ResourceManager.GetString("NetworkTypeEtherCATDriveProfile", resourceCulture);
            }
        }

        public static string NetworkTypeEtherNetIp {
            get {
                return ResourceManager.GetString("NetworkTypeEtherNetIp", resourceCulture);
            }
        }

        public static string NetworkTypeEtherNetIpFrontPort {
            get {
                return ResourceManager.GetString("NetworkTypeEtherNetIpFrontPort", resourceCulture);
            }
        }

        public static string NetworkTypeFormat {
            get {
                return ResourceManager.GetString("NetworkTypeFormat", resourceCulture);
            }
        }

        public static string NetworkTypeMECHATROLINK {
            get {
                return ResourceManager.GetString("NetworkTypeMECHATROLINK", resourceCulture);
            }
        }

        public static string NetworkTypeMechatroLink3Gateway {
            get {
                return ResourceManager.GetString("NetworkTypeMechatroLink3Gateway", resourceCulture);
            }
        }

        public static string NetworkTypeMl3Io {
            get {
                return ResourceManager.GetString("NetworkTypeMl3Io", resourceCulture);
            }
        }

        public static string NetworkTypeMotionDriver {
            get {
                return ResourceManager.GetString("NetworkTypeMotionDriver", resourceCulture);
            }
        }

        public static string NetworkTypeNothing {
            get {
                return ResourceManager.GetString("NetworkTypeNothing", resourceCulture);
            }
        }

        public static string NetworkTypePioGateway {
            get {
                return ResourceManager.GetString("NetworkTypePioGateway", resourceCulture);
            }
        }

        public static string NetworkTypeProfibus {
            get {
                return ResourceManager.GetString("NetworkTypeProfibus", resourceCulture);
            }
        }

        public static string NetworkTypeProfinetIo {
            get {
                return ResourceManager.GetString("NetworkTypeProfinetIo", resourceCulture);
            }
        }

        public static string NetworkTypeRS485 {
            get {
                return ResourceManager.GetString("NetworkTypeRS485", resourceCulture);
            }
        }

        public static string NetworkTypeSscnet {
            get {
                return ResourceManager.GetString("NetworkTypeSscnet", resourceCulture);
            }
        }

        public static string NewAdministratorsPassword {
            get {
                return ResourceManager.GetString("NewAdministratorsPassword", resourceCulture);
            }
        }

        public static string NewMethodOne {
            get {
                return ResourceManager.GetString("NewMethodOne", resourceCulture);
            }
        }

        public static string NewMethodTwo {
            get {
                return ResourceManager.GetString("NewMethodTwo", resourceCulture);
            }
        }

        public static string NewPassword {
            get {
                return ResourceManager.GetString("NewPassword", resourceCulture);
            }
        }

        public static string NewPasswordForCheck {
            get {
                return ResourceManager.GetString("NewPasswordForCheck", resourceCulture);
            }
        }

        public static string NewPositionDataSupport {
            get {
                return ResourceManager.GetString("NewPositionDataSupport", resourceCulture);
            }
        }

        public static string NewUserRegistration {
            get {
                return ResourceManager.GetString("NewUserRegistration", resourceCulture);
            }
        }

        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }

        public static string NextMonth {
            get {
                return ResourceManager.GetString("NextMonth", resourceCulture);
            }
        }

        public static string NextYear {
            get {
                return ResourceManager.GetString("NextYear", resourceCulture);
            }
        }

        public static string Ng {
            get {
                return ResourceManager.GetString("Ng", resourceCulture);
            }
        }

        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }

        public static string NoBrake {
            get {
                return ResourceManager.GetString("NoBrake", resourceCulture);
            }
        }

        public static string NoConfirmationMethod {
            get {
                return ResourceManager.GetString("NoConfirmationMethod", resourceCulture);
            }
        }

        public static string NoForToggle {
            get {
                return ResourceManager.GetString("NoForToggle", resourceCulture);
            }
        }

        public static string NoMatches {
            get {
                return ResourceManager.GetString("NoMatches", resourceCulture);
            }
        }

        public static string NoneNetwork {
            get {
                return ResourceManager.GetString("NoneNetwork", resourceCulture);
            }
        }

        public static string NoneWithParentheses {
            get {
                return ResourceManager.GetString("NoneWithParentheses", resourceCulture);
            }
        }

        public static string NonReloadableFiles {
            get {
                return ResourceManager.GetString("NonReloadableFiles", resourceCulture);
            }
        }

        public static string NoNumberVibrationSetting {
            get {
                return ResourceManager.GetString("NoNumberVibrationSetting", resourceCulture);
            }
        }

        public static string NoPositionNumberSetting {
            get {
                return ResourceManager.GetString("NoPositionNumberSetting", resourceCulture);
            }
        }

        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }

        public static string NormalStatus {
            get {
                return ResourceManager.GetString("NormalStatus", resourceCulture);
            }
        }

        public static string NotAtSpecificTime {
            get {
                return ResourceManager.GetString("NotAtSpecificTime", resourceCulture);
            }
        }

        public static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }

        public static string NotchFilterGain {
            get {
                return ResourceManager.GetString("NotchFilterGain", resourceCulture);
            }
        }

        public static string NotComplete {
            get {
                return ResourceManager.GetString("NotComplete", resourceCulture);
            }
        }

        public static string NotContain {
            get {
                return ResourceManager.GetString("NotContain", resourceCulture);
            }
        }

        public static string NotCovered {
            get {
                return ResourceManager.GetString("NotCovered", resourceCulture);
            }
        }

        public static string NoteAddtionalDriveRecorderGraph {
            get {
                return ResourceManager.GetString("NoteAddtionalDriveRecorderGraph", resourceCulture);
            }
        }

        public static string NoteCalculationErrorRotationCount {
            get {
                return ResourceManager.GetString("NoteCalculationErrorRotationCount", resourceCulture);
            }
        }

        public static string NoteChangeGainSet {
            get {
                return ResourceManager.GetString("NoteChangeGainSet", resourceCulture);
            }
        }

        public static string NoteComirmationSettingSmartTuning {
            get {
                return ResourceManager.GetString("NoteComirmationSettingSmartTuning", resourceCulture);
            }
        }

        public static string NoteCompressionZipSaveWithDriveRecorderGraphCannotRead {
            get {
                return ResourceManager.GetString("NoteCompressionZipSaveWithDriveRecorderGraphCannotRead", resourceCulture);
            }
        }

        public static string NoteEditAllPressProgram {
            get {
                return ResourceManager.GetString("NoteEditAllPressProgram", resourceCulture);
            }
        }

        public static string NoteInvalidPositionMultiPosition {
            get {
                return ResourceManager.GetString("NoteInvalidPositionMultiPosition", resourceCulture);
            }
        }

        public static string NoteMethodMultiPosition {
            get {
                return ResourceManager.GetString("NoteMethodMultiPosition", resourceCulture);
            }
        }

        public static string NotEmpty {
            get {
                return ResourceManager.GetString("NotEmpty", resourceCulture);
            }
        }

        public static string NoteNecessaryOs {
            get {
                return ResourceManager.GetString("NoteNecessaryOs", resourceCulture);
            }
        }

        public static string NoteOffboardTuningGainSetNumberZero {
            get {
                return ResourceManager.GetString("NoteOffboardTuningGainSetNumberZero", resourceCulture);
            }
        }

        public static string NoteOptimalOptimalValue {
            get {
                return ResourceManager.GetString("NoteOptimalOptimalValue", resourceCulture);
            }
        }

        public static string NoteOverRange {
            get {
                return ResourceManager.GetString("NoteOverRange", resourceCulture);
            }
        }

        public static string NotePositionCommandDataErrorControlSignal1 {
            get {
                return ResourceManager.GetString("NotePositionCommandDataErrorControlSignal1", resourceCulture);
            }
        }

        public static string NotePositionCommandDataErrorSetting0 {
            get {
                return ResourceManager.GetString("NotePositionCommandDataErrorSetting0", resourceCulture);
            }
        }

        public static string NotEqual {
            get {
                return ResourceManager.GetString("NotEqual", resourceCulture);
            }
        }

        public static string NoteSelectTypeMaintenanceAreaClear {
            get {
                return ResourceManager.GetString("NoteSelectTypeMaintenanceAreaClear", resourceCulture);
            }
        }

        public static string NoteSetActuatorDataOffboardTuning {
            get {
                return ResourceManager.GetString("NoteSetActuatorDataOffboardTuning", resourceCulture);
            }
        }

        public static string NoteSettingEncoderCableLength {
            get {
                return ResourceManager.GetString("NoteSettingEncoderCableLength", resourceCulture);
            }
        }

        public static string NotesForWireCylinder1 {
            get {
                return ResourceManager.GetString("NotesForWireCylinder1", resourceCulture);
            }
        }

        public static string NotesSettingLimitCurrentMoving {
            get {
                return ResourceManager.GetString("NotesSettingLimitCurrentMoving", resourceCulture);
            }
        }

        public static string NoteSupportGainSet {
            get {
                return ResourceManager.GetString("NoteSupportGainSet", resourceCulture);
            }
        }

        public static string NoteTypeAlarmListCannotRead {
            get {
                return ResourceManager.GetString("NoteTypeAlarmListCannotRead", resourceCulture);
            }
        }

        public static string NotExist {
            get {
                return ResourceManager.GetString("NotExist", resourceCulture);
            }
        }

        public static string NotExistenceTargetForm {
            get {
                return ResourceManager.GetString("NotExistenceTargetForm", resourceCulture);
            }
        }

        public static string NotFound404 {
            get {
                return ResourceManager.GetString("NotFound404", resourceCulture);
            }
        }

        public static string NothingGraphData {
            get {
                return ResourceManager.GetString("NothingGraphData", resourceCulture);
            }
        }

        public static string NothingRestoreData {
            get {
                return ResourceManager.GetString("NothingRestoreData", resourceCulture);
            }
        }

        public static string NotNull {
            get {
                return ResourceManager.GetString("NotNull", resourceCulture);
            }
        }

        public static string NotOperated {
            get {
                return ResourceManager.GetString("NotOperated", resourceCulture);
            }
        }

        public static string NotSelect {
            get {
                return ResourceManager.GetString("NotSelect", resourceCulture);
            }
        }

        public static string NotSetting {
            get {
                return ResourceManager.GetString("NotSetting", resourceCulture);
            }
        }

        public static string NotSettingModePressProgram {
            get {
                return ResourceManager.GetString("NotSettingModePressProgram", resourceCulture);
            }
        }

        public static string NotUsed {
            get {
                return ResourceManager.GetString("NotUsed", resourceCulture);
            }
        }

        public static string NotWarningLevelError {
            get {
                return ResourceManager.GetString("NotWarningLevelError", resourceCulture);
            }
        }

        public static string NowEstablishingConnection {
            get {
                return ResourceManager.GetString("NowEstablishingConnection", resourceCulture);
            }
        }

        public static string NowInitializing {
            get {
                return ResourceManager.GetString("NowInitializing", resourceCulture);
            }
        }

        public static string NowLoading {
            get {
                return ResourceManager.GetString("NowLoading", resourceCulture);
            }
        }

        public static string NowLoggingIn {
            get {
                return ResourceManager.GetString("NowLoggingIn", resourceCulture);
            }
        }

        public static string NowProcessingSelection {
            get {
                return ResourceManager.GetString("NowProcessingSelection", resourceCulture);
            }
        }

        public static string NowRecovering {
            get {
                return ResourceManager.GetString("NowRecovering", resourceCulture);
            }
        }

        public static string NowRegistering {
            get {
                return ResourceManager.GetString("NowRegistering", resourceCulture);
            }
        }

        public static string NowReloading {
            get {
                return ResourceManager.GetString("NowReloading", resourceCulture);
            }
        }

        public static string NowSearchingForConnection {
            get {
                return ResourceManager.GetString("NowSearchingForConnection", resourceCulture);
            }
        }

        public static string NowSetting {
            get {
                return ResourceManager.GetString("NowSetting", resourceCulture);
            }
        }

        public static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }

        public static string NumberCollisionDetectionParameterSet {
            get {
                return ResourceManager.GetString("NumberCollisionDetectionParameterSet", resourceCulture);
            }
        }
    }
}
