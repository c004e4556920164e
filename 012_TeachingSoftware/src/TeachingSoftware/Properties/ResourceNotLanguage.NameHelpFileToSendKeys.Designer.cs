namespace TeachingSoftware.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ResourceNotLanguage {

        public static string NameHelpFileEditPositionDataThreshold {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataThreshold", resourceCulture);
            }
        }

        public static string NameHelpFileEditPositionDataTimeWait {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataTimeWait", resourceCulture);
            }
        }

        public static string NameHelpFileEditPositionDataTypeAction {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataTypeAction", resourceCulture);
            }
        }

        public static string NameHelpFileEditPositionDataTypeCoordinate {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataTypeCoordinate", resourceCulture);
            }
        }

        public static string NameHelpFileEditPositionDataWidthPosition {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataWidthPosition", resourceCulture);
            }
        }

        public static string NameHelpFileEditPositionDataZoneMinus {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataZoneMinus", resourceCulture);
            }
        }

        public static string NameHelpFileEditPositionDataZonePlus {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataZonePlus", resourceCulture);
            }
        }

        public static string NameHelpFileEditPushParameter {
            get {
                return ResourceManager.GetString("NameHelpFileEditPushParameter", resourceCulture);
            }
        }

        public static string NameHelpFileEditRotationAxisParameter {
            get {
                return ResourceManager.GetString("NameHelpFileEditRotationAxisParameter", resourceCulture);
            }
        }

        public static string NameHelpFileEditSafetyParameter {
            get {
                return ResourceManager.GetString("NameHelpFileEditSafetyParameter", resourceCulture);
            }
        }

        public static string NameHelpFileEditUserParameter {
            get {
                return ResourceManager.GetString("NameHelpFileEditUserParameter", resourceCulture);
            }
        }

        public static string NameHelpFileEditUserParameterEcNumberNineMultiIo {
            get {
                return ResourceManager.GetString("NameHelpFileEditUserParameterEcNumberNineMultiIo", resourceCulture);
            }
        }

        public static string NameHelpFileEditUserParameterGateway {
            get {
                return ResourceManager.GetString("NameHelpFileEditUserParameterGateway", resourceCulture);
            }
        }

        public static string NameHelpFileInformationAlarm {
            get {
                return ResourceManager.GetString("NameHelpFileInformationAlarm", resourceCulture);
            }
        }

        public static string NameHelpFileInformationDiagnosis {
            get {
                return ResourceManager.GetString("NameHelpFileInformationDiagnosis", resourceCulture);
            }
        }

        public static string NameHelpFileInformationMaintenance {
            get {
                return ResourceManager.GetString("NameHelpFileInformationMaintenance", resourceCulture);
            }
        }

        public static string NameHelpFileInformationSlaveMachine {
            get {
                return ResourceManager.GetString("NameHelpFileInformationSlaveMachine", resourceCulture);
            }
        }

        public static string NameHelpFileInformationVersion {
            get {
                return ResourceManager.GetString("NameHelpFileInformationVersion", resourceCulture);
            }
        }

        public static string NameHelpFileMainForm {
            get {
                return ResourceManager.GetString("NameHelpFileMainForm", resourceCulture);
            }
        }

        public static string NameHelpFileManualMovingMode {
            get {
                return ResourceManager.GetString("NameHelpFileManualMovingMode", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorConsumptionCurrent {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorConsumptionCurrent", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorIo {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorIo", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorNetowaorkGateway {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorNetowaorkGateway", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorNetworkDataMain {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorNetworkDataMain", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorPowerUnit {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorPowerUnit", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorServoDisplayPeekValue {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorServoDisplayPeekValue", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorServoMain {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorServoMain", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorServoSettingBasic {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorServoSettingBasic", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorServoSettingDisplay {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorServoSettingDisplay", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorServoSettingPio {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorServoSettingPio", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorServoSettingTrigger {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorServoSettingTrigger", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorStatus {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorStatus", resourceCulture);
            }
        }

        public static string NameHelpFileMonitorVelocityCurrent {
            get {
                return ResourceManager.GetString("NameHelpFileMonitorVelocityCurrent", resourceCulture);
            }
        }

        public static string NameHelpFileMotionNetworkRotatingShaft {
            get {
                return ResourceManager.GetString("NameHelpFileMotionNetworkRotatingShaft", resourceCulture);
            }
        }

        public static string NameHelpFileParameterOverloadWarningLoadLevelRatio {
            get {
                return ResourceManager.GetString("NameHelpFileParameterOverloadWarningLoadLevelRatio", resourceCulture);
            }
        }

        public static string NameHelpFileParameterTotalCountMovement {
            get {
                return ResourceManager.GetString("NameHelpFileParameterTotalCountMovement", resourceCulture);
            }
        }

        public static string NameHelpFileParameterTotalMotorRotationTime {
            get {
                return ResourceManager.GetString("NameHelpFileParameterTotalMotorRotationTime", resourceCulture);
            }
        }

        public static string NameHelpFileParameterTotalMovingDistance {
            get {
                return ResourceManager.GetString("NameHelpFileParameterTotalMovingDistance", resourceCulture);
            }
        }

        public static string NameHelpFileParameterTotalNumberOfAdsorption {
            get {
                return ResourceManager.GetString("NameHelpFileParameterTotalNumberOfAdsorption", resourceCulture);
            }
        }

        public static string NameHelpFileRegisteredAlarmInformation {
            get {
                return ResourceManager.GetString("NameHelpFileRegisteredAlarmInformation", resourceCulture);
            }
        }

        public static string NameHelpFileSelectionCommunicationMethod {
            get {
                return ResourceManager.GetString("NameHelpFileSelectionCommunicationMethod", resourceCulture);
            }
        }

        public static string NameHelpFileSelectionCommunicationRoute {
            get {
                return ResourceManager.GetString("NameHelpFileSelectionCommunicationRoute", resourceCulture);
            }
        }

        public static string NameHelpFileSettingApplicationBackup {
            get {
                return ResourceManager.GetString("NameHelpFileSettingApplicationBackup", resourceCulture);
            }
        }

        public static string NameHelpFileSettingApplicationDisplayMessage {
            get {
                return ResourceManager.GetString("NameHelpFileSettingApplicationDisplayMessage", resourceCulture);
            }
        }

        public static string NameHelpFileSettingApplicationDisplayStatus {
            get {
                return ResourceManager.GetString("NameHelpFileSettingApplicationDisplayStatus", resourceCulture);
            }
        }

        public static string NameHelpFileSettingApplicationFontSize {
            get {
                return ResourceManager.GetString("NameHelpFileSettingApplicationFontSize", resourceCulture);
            }
        }

        public static string NameHelpFileSettingApplicationModelSelection {
            get {
                return ResourceManager.GetString("NameHelpFileSettingApplicationModelSelection", resourceCulture);
            }
        }

        public static string NameHelpFileSettingCommunication {
            get {
                return ResourceManager.GetString("NameHelpFileSettingCommunication", resourceCulture);
            }
        }

        public static string NameHelpFileSettingExternalApplication {
            get {
                return ResourceManager.GetString("NameHelpFileSettingExternalApplication", resourceCulture);
            }
        }

        public static string NameHelpFileSettingRestoration {
            get {
                return ResourceManager.GetString("NameHelpFileSettingRestoration", resourceCulture);
            }
        }

        public static string NameHelpFileSettingRoboPump {
            get {
                return ResourceManager.GetString("NameHelpFileSettingRoboPump", resourceCulture);
            }
        }

        public static string NameHelpFileSettingServoOnDelayTime {
            get {
                return ResourceManager.GetString("NameHelpFileSettingServoOnDelayTime", resourceCulture);
            }
        }

        public static string NameHelpFileSettingTime {
            get {
                return ResourceManager.GetString("NameHelpFileSettingTime", resourceCulture);
            }
        }

        public static string NameHelpFileSpecificUserParameterCcm {
            get {
                return ResourceManager.GetString("NameHelpFileSpecificUserParameterCcm", resourceCulture);
            }
        }

        public static string NameHelpFileSpecificUserParameterCon {
            get {
                return ResourceManager.GetString("NameHelpFileSpecificUserParameterCon", resourceCulture);
            }
        }

        public static string NameHelpFileSpecificUserParameterEc {
            get {
                return ResourceManager.GetString("NameHelpFileSpecificUserParameterEc", resourceCulture);
            }
        }

        public static string NameHelpFileSpecificUserParameterGw {
            get {
                return ResourceManager.GetString("NameHelpFileSpecificUserParameterGw", resourceCulture);
            }
        }

        public static string NameHelpFileTestConveyorControlMotorMain {
            get {
                return ResourceManager.GetString("NameHelpFileTestConveyorControlMotorMain", resourceCulture);
            }
        }

        public static string NameHelpFileTestPressProgram {
            get {
                return ResourceManager.GetString("NameHelpFileTestPressProgram", resourceCulture);
            }
        }

        public static string NameHelpOffboardTuning {
            get {
                return ResourceManager.GetString("NameHelpOffboardTuning", resourceCulture);
            }
        }

        public static string NameMachineAconCb {
            get {
                return ResourceManager.GetString("NameMachineAconCb", resourceCulture);
            }
        }

        public static string NameMachineAconCyb {
            get {
                return ResourceManager.GetString("NameMachineAconCyb", resourceCulture);
            }
        }

        public static string NameMachineAconPobPlb {
            get {
                return ResourceManager.GetString("NameMachineAconPobPlb", resourceCulture);
            }
        }

        public static string NameMachineDconCb {
            get {
                return ResourceManager.GetString("NameMachineDconCb", resourceCulture);
            }
        }

        public static string NameMachineDconCyb {
            get {
                return ResourceManager.GetString("NameMachineDconCyb", resourceCulture);
            }
        }

        public static string NameMachineDconPobPlb {
            get {
                return ResourceManager.GetString("NameMachineDconPobPlb", resourceCulture);
            }
        }

        public static string NameMachinePconCbCfb {
            get {
                return ResourceManager.GetString("NameMachinePconCbCfb", resourceCulture);
            }
        }

        public static string NameMachinePconCyb {
            get {
                return ResourceManager.GetString("NameMachinePconCyb", resourceCulture);
            }
        }

        public static string NameMachinePconPobPlb {
            get {
                return ResourceManager.GetString("NameMachinePconPobPlb", resourceCulture);
            }
        }

        public static string NameMachineSconCb {
            get {
                return ResourceManager.GetString("NameMachineSconCb", resourceCulture);
            }
        }

        public static string NameMutexApplicationElephant {
            get {
                return ResourceManager.GetString("NameMutexApplicationElephant", resourceCulture);
            }
        }

        public static string NamePlatformWindows {
            get {
                return ResourceManager.GetString("NamePlatformWindows", resourceCulture);
            }
        }

        public static string NamePropertyDoubleBuffered {
            get {
                return ResourceManager.GetString("NamePropertyDoubleBuffered", resourceCulture);
            }
        }

        public static string NamePropertyVersionManagementObject {
            get {
                return ResourceManager.GetString("NamePropertyVersionManagementObject", resourceCulture);
            }
        }

        public static string NameStyleRibbonButton {
            get {
                return ResourceManager.GetString("NameStyleRibbonButton", resourceCulture);
            }
        }

        public static string NameVersionWindows10 {
            get {
                return ResourceManager.GetString("NameVersionWindows10", resourceCulture);
            }
        }

        public static string NameVersionWindows11 {
            get {
                return ResourceManager.GetString("NameVersionWindows11", resourceCulture);
            }
        }

        public static string NameVersionWindows7 {
            get {
                return ResourceManager.GetString("NameVersionWindows7", resourceCulture);
            }
        }

        public static string NegativeLogic {
            get {
                return ResourceManager.GetString("NegativeLogic", resourceCulture);
            }
        }

        public static string NegativeLogicDataString {
            get {
                return ResourceManager.GetString("NegativeLogicDataString", resourceCulture);
            }
        }

        public static string NetworkDataName {
            get {
                return ResourceManager.GetString("NetworkDataName", resourceCulture);
            }
        }

        public static string NewUsableAxisData {
            get {
                return ResourceManager.GetString("NewUsableAxisData", resourceCulture);
            }
        }

        public static string NineLinesFormat {
            get {
                return ResourceManager.GetString("NineLinesFormat", resourceCulture);
            }
        }

        public static string NoRtcTimeDayToDisplayFormat {
            get {
                return ResourceManager.GetString("NoRtcTimeDayToDisplayFormat", resourceCulture);
            }
        }

        public static string NoRtcTimeToDisplayFormat {
            get {
                return ResourceManager.GetString("NoRtcTimeToDisplayFormat", resourceCulture);
            }
        }

        public static string NoRtcTimeToDisplayFormatWithoutSeconds {
            get {
                return ResourceManager.GetString("NoRtcTimeToDisplayFormatWithoutSeconds", resourceCulture);
            }
        }

        public static string Notes1 {
            get {
                return ResourceManager.GetString("Notes1", resourceCulture);
            }
        }

        public static string Notes2 {
            get {
                return ResourceManager.GetString("Notes2", resourceCulture);
            }
        }

        public static string NothingAlarmAddress {
            get {
                return ResourceManager.GetString("NothingAlarmAddress", resourceCulture);
            }
        }

        public static string NothingAlarmDetailedCode {
            get {
                return ResourceManager.GetString("NothingAlarmDetailedCode", resourceCulture);
            }
        }

        public static string NothingDateTimeLabel {
            get {
                return ResourceManager.GetString("NothingDateTimeLabel", resourceCulture);
            }
        }

        public static string NothingTotalTimeLabel {
            get {
                return ResourceManager.GetString("NothingTotalTimeLabel", resourceCulture);
            }
        }

        public static string NotSelectableInformationFormat {
            get {
                return ResourceManager.GetString("NotSelectableInformationFormat", resourceCulture);
            }
        }

        public static string Number1 {
            get {
                return ResourceManager.GetString("Number1", resourceCulture);
            }
        }

        public static string Number2 {
            get {
                return ResourceManager.GetString("Number2", resourceCulture);
            }
        }

        public static string NumberGainSetPlanRecommend {
            get {
                return ResourceManager.GetString("NumberGainSetPlanRecommend", resourceCulture);
            }
        }

        public static string NumberPatternOperationCycleTimeMaximum {
            get {
                return ResourceManager.GetString("NumberPatternOperationCycleTimeMaximum", resourceCulture);
            }
        }

        public static string NumberPatternOperationCycleTimeMinimum {
            get {
                return ResourceManager.GetString("NumberPatternOperationCycleTimeMinimum", resourceCulture);
            }
        }

        public static string NumberPatternOperationStart {
            get {
                return ResourceManager.GetString("NumberPatternOperationStart", resourceCulture);
            }
        }

        public static string OneWordDefaultValue {
            get {
                return ResourceManager.GetString("OneWordDefaultValue", resourceCulture);
            }
        }

        public static string OperationModeValueDirectValue1 {
            get {
                return ResourceManager.GetString("OperationModeValueDirectValue1", resourceCulture);
            }
        }

        public static string OperationModeValueDirectValue2 {
            get {
                return ResourceManager.GetString("OperationModeValueDirectValue2", resourceCulture);
            }
        }

        public static string OperationModeValueMasepAxis {
            get {
                return ResourceManager.GetString("OperationModeValueMasepAxis", resourceCulture);
            }
        }

        public static string OperationModeValueMotion {
            get {
                return ResourceManager.GetString("OperationModeValueMotion", resourceCulture);
            }
        }

        public static string OperationModeValueMpsepAxis {
            get {
                return ResourceManager.GetString("OperationModeValueMpsepAxis", resourceCulture);
            }
        }

        public static string OperationModeValuePositioner1 {
            get {
                return ResourceManager.GetString("OperationModeValuePositioner1", resourceCulture);
            }
        }

        public static string OperationModeValuePositioner2 {
            get {
                return ResourceManager.GetString("OperationModeValuePositioner2", resourceCulture);
            }
        }

        public static string OperationModeValuePositioner3 {
            get {
                return ResourceManager.GetString("OperationModeValuePositioner3", resourceCulture);
            }
        }

        public static string OperationModeValuePositioner5 {
            get {
                return ResourceManager.GetString("OperationModeValuePositioner5", resourceCulture);
            }
        }

        public static string OperationModeValuePositioner5_1 {
            get {
                return ResourceManager.GetString("OperationModeValuePositioner5_1", resourceCulture);
            }
        }

        public static string OperationModeValueRemoteIo {
            get {
                return ResourceManager.GetString("OperationModeValueRemoteIo", resourceCulture);
            }
        }

        public static string OperationModeValueSepIo {
            get {
                return ResourceManager.GetString("OperationModeValueSepIo", resourceCulture);
            }
        }

        public static string OperationModeValueSimpleDirectValue {
            get {
                return ResourceManager.GetString("OperationModeValueSimpleDirectValue", resourceCulture);
            }
        }

        public static string OperationModeValueSolenoidValve1 {
            get {
                return ResourceManager.GetString("OperationModeValueSolenoidValve1", resourceCulture);
            }
        }

        public static string OperationModeValueSolenoidValve2 {
            get {
                return ResourceManager.GetString("OperationModeValueSolenoidValve2", resourceCulture);
            }
        }

        public static string OperationModeValueUndefine {
            get {
                return ResourceManager.GetString("OperationModeValueUndefine", resourceCulture);
            }
        }

        public static string OptionStartUpMessageCommunicationMonitor {
            get {
                return ResourceManager.GetString("OptionStartUpMessageCommunicationMonitor", resourceCulture);
            }
        }

        public static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }

        public static string OrLowercase {
            get {
                return ResourceManager.GetString("OrLowercase", resourceCulture);
            }
        }

        public static string OUT {
            get {
                return ResourceManager.GetString("OUT", resourceCulture);
            }
        }

        public static string OverloadLevelMaxValue {
            get {
                return ResourceManager.GetString("OverloadLevelMaxValue", resourceCulture);
            }
        }

        public static string ParameterGridColumnAbbreviation {
            get {
                return ResourceManager.GetString("ParameterGridColumnAbbreviation", resourceCulture);
            }
        }

        public static string ParameterGridColumnAddress {
            get {
                return ResourceManager.GetString("ParameterGridColumnAddress", resourceCulture);
            }
        }

        public static string ParameterGridColumnCategoryInformation {
            get {
                return ResourceManager.GetString("ParameterGridColumnCategoryInformation", resourceCulture);
            }
        }

        public static string ParameterGridColumnName {
            get {
                return ResourceManager.GetString("ParameterGridColumnName", resourceCulture);
            }
        }

        public static string ParameterGridColumnNumber {
            get {
                return ResourceManager.GetString("ParameterGridColumnNumber", resourceCulture);
            }
        }

        public static string ParameterGridColumnNumberList {
            get {
                return ResourceManager.GetString("ParameterGridColumnNumberList", resourceCulture);
            }
        }

        public static string ParameterGridColumnSettingValue {
            get {
                return ResourceManager.GetString("ParameterGridColumnSettingValue", resourceCulture);
            }
        }

        public static string ParameterGridColumnSymbol {
            get {
                return ResourceManager.GetString("ParameterGridColumnSymbol", resourceCulture);
            }
        }

        public static string PasswordGuideInformation {
            get {
                return ResourceManager.GetString("PasswordGuideInformation", resourceCulture);
            }
        }

        public static string PasswordLevelAdministrator {
            get {
                return ResourceManager.GetString("PasswordLevelAdministrator", resourceCulture);
            }
        }

        public static string PasswordLevelGeneral {
            get {
                return ResourceManager.GetString("PasswordLevelGeneral", resourceCulture);
            }
        }

        public static string PasswordLevelFenrorexDeveloper {
            get {
                return ResourceManager.GetString("PasswordLevelFenrorexDeveloper", resourceCulture);
            }
        }

        public static string PasswordLevelFenrorexGeneral {
            get {
                return ResourceManager.GetString("PasswordLevelFenrorexGeneral", resourceCulture);
            }
        }

        public static string PasswordLevelOptionalUnset {
            get {
                return ResourceManager.GetString("PasswordLevelOptionalUnset", resourceCulture);
            }
        }

        public static string PatternSearchXpsData {
            get {
                return ResourceManager.GetString("PatternSearchXpsData", resourceCulture);
            }
        }

        public static string Pcon {
            get {
                return ResourceManager.GetString("Pcon", resourceCulture);
            }
        }

        public static string PconPc {
            get {
                return ResourceManager.GetString("PconPc", resourceCulture);
            }
        }

        public static string PeekDataGridColumnChannel {
            get {
                return ResourceManager.GetString("PeekDataGridColumnChannel", resourceCulture);
            }
        }

        public static string PeekDataGridColumnMaximum {
            get {
                return ResourceManager.GetString("PeekDataGridColumnMaximum", resourceCulture);
            }
        }

        public static string PeekDataGridColumnMinimum {
            get {
                return ResourceManager.GetString("PeekDataGridColumnMinimum", resourceCulture);
            }
        }

        public static string Period {
            get {
                return ResourceManager.GetString("Period", resourceCulture);
            }
        }

        public static string Pipe {
            get {
                return ResourceManager.GetString("Pipe", resourceCulture);
            }
        }

        public static string Plus {
            get {
                return ResourceManager.GetString("Plus", resourceCulture);
            }
        }

        public static string PositionCommandSignalHeader {
            get {
                return ResourceManager.GetString("PositionCommandSignalHeader", resourceCulture);
            }
        }

        public static string PositionDataCommentMessageFormat {
            get {
                return ResourceManager.GetString("PositionDataCommentMessageFormat", resourceCulture);
            }
        }

        public static string PositionDataName {
            get {
                return ResourceManager.GetString("PositionDataName", resourceCulture);
            }
        }

        public static string PositionMovedSignalHeader {
            get {
                return ResourceManager.GetString("PositionMovedSignalHeader", resourceCulture);
            }
        }

        public static string PowerOn {
            get {
                return ResourceManager.GetString("PowerOn", resourceCulture);
            }
        }

        public static string PowerUnitDirect {
            get {
                return ResourceManager.GetString("PowerUnitDirect", resourceCulture);
            }
        }

        public static string PowerUnitGateway {
            get {
                return ResourceManager.GetString("PowerUnitGateway", resourceCulture);
            }
        }

        public static string PowerUnitGatewayUnitNumberFormat {
            get {
                return ResourceManager.GetString("PowerUnitGatewayUnitNumberFormat", resourceCulture);
            }
        }

        public static string PowerUnitMonitorDefaultElapsedTime {
            get {
                return ResourceManager.GetString("PowerUnitMonitorDefaultElapsedTime", resourceCulture);
            }
        }

        public static string PowerUnitMonitorForWidthCalculationElapsedTime {
            get {
                return ResourceManager.GetString("PowerUnitMonitorForWidthCalculationElapsedTime", resourceCulture);
            }
        }

        public static string PowerUnitMonitorSymbolVSTA {
            get {
                return ResourceManager.GetString("PowerUnitMonitorSymbolVSTA", resourceCulture);
            }
        }

        public static string PrefixInputPortName {
            get {
                return ResourceManager.GetString("PrefixInputPortName", resourceCulture);
            }
        }

        public static string PrefixInputPortNameEc {
            get {
                return ResourceManager.GetString("PrefixInputPortNameEc", resourceCulture);
            }
        }

        public static string PrefixInputPortNameEcSpecialOrderIdKey1 {
            get {
                return ResourceManager.GetString("PrefixInputPortNameEcSpecialOrderIdKey1", resourceCulture);
            }
        }

        public static string PrefixInputPortNameRoboPump {
            get {
                return ResourceManager.GetString("PrefixInputPortNameRoboPump", resourceCulture);
            }
        }

        public static string PrefixOutputPortName {
            get {
                return ResourceManager.GetString("PrefixOutputPortName", resourceCulture);
            }
        }

        public static string PrefixOutputPortNameEc {
            get {
                return ResourceManager.GetString("PrefixOutputPortNameEc", resourceCulture);
            }
        }

        public static string PrefixOutputPortNameEcSpecialOrderIdKey1 {
            get {
                return ResourceManager.GetString("PrefixOutputPortNameEcSpecialOrderIdKey1", resourceCulture);
            }
        }

        public static string PrefixOutputPortNameRoboPump {
            get {
                return ResourceManager.GetString("PrefixOutputPortNameRoboPump", resourceCulture);
            }
        }

        public static string PrefixSafetyUnitSignalName {
            get {
                return ResourceManager.GetString("PrefixSafetyUnitSignalName", resourceCulture);
            }
        }

        public static string PresentLocationMaxValue {
            get {
                return ResourceManager.GetString("PresentLocationMaxValue", resourceCulture);
            }
        }

        public static string PresentLocationUnitMm {
            get {
                return ResourceManager.GetString("PresentLocationUnitMm", resourceCulture);
            }
        }

        public static string PresentLocationUnitPulse {
            get {
                return ResourceManager.GetString("PresentLocationUnitPulse", resourceCulture);
            }
        }

        public static string ProgressMessageFormatFraction {
            get {
                return ResourceManager.GetString("ProgressMessageFormatFraction", resourceCulture);
            }
        }

        public static string ProgressMessageFormatPercent {
            get {
                return ResourceManager.GetString("ProgressMessageFormatPercent", resourceCulture);
            }
        }

        public static string RatedCurrentRatioMaxValue {
            get {
                return ResourceManager.GetString("RatedCurrentRatioMaxValue", resourceCulture);
            }
        }

        public static string RatedCurrentRatioUnit {
            get {
                return ResourceManager.GetString("RatedCurrentRatioUnit", resourceCulture);
            }
        }

        public static string RconAc {
            get {
                return ResourceManager.GetString("RconAc", resourceCulture);
            }
        }

        public static string RconDc {
            get {
                return ResourceManager.GetString("RconDc", resourceCulture);
            }
        }

        public static string RconGw {
            get {
                return ResourceManager.GetString("RconGw", resourceCulture);
            }
        }

        public static string RconPc {
            get {
                return ResourceManager.GetString("RconPc", resourceCulture);
            }
        }

        public static string RconSc {
            get {
                return ResourceManager.GetString("RconSc", resourceCulture);
            }
        }

        public static string RecGw {
            get {
                return ResourceManager.GetString("RecGw", resourceCulture);
            }
        }

        public static string RegexHexa {
            get {
                return ResourceManager.GetString("RegexHexa", resourceCulture);
            }
        }

        public static string RegistryPath32bit {
            get {
                return ResourceManager.GetString("RegistryPath32bit", resourceCulture);
            }
        }

        public static string RegistryPath64bit {
            get {
                return ResourceManager.GetString("RegistryPath64bit", resourceCulture);
            }
        }

        public static string Repeat {
            get {
                return ResourceManager.GetString("Repeat", resourceCulture);
            }
        }

        public static string ReplaceKeyUnderA {
            get {
                return ResourceManager.GetString("ReplaceKeyUnderA", resourceCulture);
            }
        }

        public static string ReplaceKeyUnderB {
            get {
                return ResourceManager.GetString("ReplaceKeyUnderB", resourceCulture);
            }
        }

        public static string ReservePrefix {
            get {
                return ResourceManager.GetString("ReservePrefix", resourceCulture);
            }
        }

        public static string RestorationCompleteGridColumnName {
            get {
                return ResourceManager.GetString("RestorationCompleteGridColumnName", resourceCulture);
            }
        }

        public static string RestorationCompleteGridColumnNumber {
            get {
                return ResourceManager.GetString("RestorationCompleteGridColumnNumber", resourceCulture);
            }
        }

        public static string RestorationCompleteGridColumnResult {
            get {
                return ResourceManager.GetString("RestorationCompleteGridColumnResult", resourceCulture);
            }
        }

        public static string RestorationCompleteGridColumnRoute {
            get {
                return ResourceManager.GetString("RestorationCompleteGridColumnRoute", resourceCulture);
            }
        }

        public static string RightArrow {
            get {
                return ResourceManager.GetString("RightArrow", resourceCulture);
            }
        }

        public static string RoundingMessageFormat {
            get {
                return ResourceManager.GetString("RoundingMessageFormat", resourceCulture);
            }
        }

        public static string Rp {
            get {
                return ResourceManager.GetString("Rp", resourceCulture);
            }
        }

        public static string Rsel {
            get {
                return ResourceManager.GetString("Rsel", resourceCulture);
            }
        }

        public static string Scon {
            get {
                return ResourceManager.GetString("Scon", resourceCulture);
            }
        }

        public static string Scon2 {
            get {
                return ResourceManager.GetString("Scon2", resourceCulture);
            }
        }

        public static string Sel {
            get {
                return ResourceManager.GetString("Sel", resourceCulture);
            }
        }

        public static string SelectValueFormat {
            get {
                return ResourceManager.GetString("SelectValueFormat", resourceCulture);
            }
        }

        public static string Semicolon {
            get {
                return ResourceManager.GetString("Semicolon", resourceCulture);
            }
        }

        public static string SendKeyDown {
            get {
                return ResourceManager.GetString("SendKeyDown", resourceCulture);
            }
        }

        public static string SendKeyEnd {
            get {
                return ResourceManager.GetString("SendKeyEnd", resourceCulture);
            }
        }

        public static string SendKeyHome {
            get {
                return ResourceManager.GetString("SendKeyHome", resourceCulture);
            }
        }

        public static string SendKeyPageDown {
            get {
                return ResourceManager.GetString("SendKeyPageDown", resourceCulture);
            }
        }

        public static string SendKeyPageUp {
            get {
                return ResourceManager.GetString("SendKeyPageUp", resourceCulture);
            }
        }

        public static string SendKeysEnter {
            get {
                return ResourceManager.GetString("SendKeysEnter", resourceCulture);
            }
        }

        public static string SendKeysEscape {
            get {
                return ResourceManager.GetString("SendKeysEscape", resourceCulture);
            }
        }

        public static string SendKeysShiftEnter {
            get {
                return ResourceManager.GetString("SendKeysShiftEnter", resourceCulture);
            }
        }

        public static string SendKeysShiftTab {
            get {
                return ResourceManager.GetString("SendKeysShiftTab", resourceCulture);
            }
        }
    }
}
