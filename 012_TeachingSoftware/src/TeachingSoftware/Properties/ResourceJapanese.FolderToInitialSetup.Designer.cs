namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {

        public static string FolderPassNotExist {
            get {
                return ResourceManager.GetString("FolderPassNotExist", resourceCulture);
            }
        }
        
        public static string FontName {
            get {
                return ResourceManager.GetString("FontName", resourceCulture);
            }
        }
        
        public static string FontNameMonospace {
            get {
                return ResourceManager.GetString("FontNameMonospace", resourceCulture);
            }
        }
        
        public static string ForceControl {
            get {
                return ResourceManager.GetString("ForceControl", resourceCulture);
            }
        }
        
        public static string ForcedLogout {
            get {
                return ResourceManager.GetString("ForcedLogout", resourceCulture);
            }
        }
        
        public static string ForcedOutputTest {
            get {
                return ResourceManager.GetString("ForcedOutputTest", resourceCulture);
            }
        }
        
        public static string ForceRouteSearch {
            get {
                return ResourceManager.GetString("ForceRouteSearch", resourceCulture);
            }
        }
        
        public static string ForceRouteSearchComment {
            get {
                return ResourceManager.GetString("ForceRouteSearchComment", resourceCulture);
            }
        }
        
        public static string FormatAlertSelectingMachine {
            get {
                return ResourceManager.GetString("FormatAlertSelectingMachine", resourceCulture);
            }
        }
        
        public static string FormatAxisMonitorNameControllerSelDisableGroupAxis {
            get {
                return ResourceManager.GetString("FormatAxisMonitorNameControllerSelDisableGroupAxis", resourceCulture);
            }
        }
        
        public static string FormatAxisMonitorNameControllerSelEc {
            get {
                return ResourceManager.GetString("FormatAxisMonitorNameControllerSelEc", resourceCulture);
            }
        }
        
        public static string FormatAxisMonitorNameControllerSelEnableGroupAxis {
            get {
                return ResourceManager.GetString("FormatAxisMonitorNameControllerSelEnableGroupAxis", resourceCulture);
            }
        }
        
        public static string FormatCompletedAlarmReset {
            get {
                return ResourceManager.GetString("FormatCompletedAlarmReset", resourceCulture);
            }
        }
        
        public static string FormatDeselectMachine {
            get {
                return ResourceManager.GetString("FormatDeselectMachine", resourceCulture);
            }
        }
        
        public static string FormatDirectMonitorTargetUnitName {
            get {
                return ResourceManager.GetString("FormatDirectMonitorTargetUnitName", resourceCulture);
            }
        }
        
        public static string FormatErrorContent {
            get {
                return ResourceManager.GetString("FormatErrorContent", resourceCulture);
            }
        }
        
        public static string FormatExplainSelectMachine {
            get {
                return ResourceManager.GetString("FormatExplainSelectMachine", resourceCulture);
            }
        }
        
        public static string FormatFileNameCollectionInformation {
            get {
                return ResourceManager.GetString("FormatFileNameCollectionInformation", resourceCulture);
            }
        }
        
        public static string FormatInputRange {
            get {
                return ResourceManager.GetString("FormatInputRange", resourceCulture);
            }
        }
        
        public static string FormatMessageDataGettingDisplaying {
            get {
                return ResourceManager.GetString("FormatMessageDataGettingDisplaying", resourceCulture);
            }
        }
        
        public static string FormatMonitorCategory {
            get {
                return ResourceManager.GetString("FormatMonitorCategory", resourceCulture);
            }
        }
        
        public static string FormatNoAlarmResetRequired {
            get {
                return ResourceManager.GetString("FormatNoAlarmResetRequired", resourceCulture);
            }
        }
        
        public static string FormatNumberPressProgram {
            get {
                return ResourceManager.GetString("FormatNumberPressProgram", resourceCulture);
            }
        }
        
        public static string FormatOfAxisNumber {
            get {
                return ResourceManager.GetString("FormatOfAxisNumber", resourceCulture);
            }
        }
        
        public static string FormatPressProgramAlarm {
            get {
                return ResourceManager.GetString("FormatPressProgramAlarm", resourceCulture);
            }
        }
        
        public static string FormatPushingValue {
            get {
                return ResourceManager.GetString("FormatPushingValue", resourceCulture);
            }
        }
        
        public static string FormatPushingValueNewton {
            get {
                return ResourceManager.GetString("FormatPushingValueNewton", resourceCulture);
            }
        }
        
        public static string FormatPushingValueNewtonMeter {
            get {
                return ResourceManager.GetString("FormatPushingValueNewtonMeter", resourceCulture);
            }
        }
        
        public static string FormatPushingValueUnit {
            get {
                return ResourceManager.GetString("FormatPushingValueUnit", resourceCulture);
            }
        }
        
        public static string FormatRangeErrorApproach {
            get {
                return ResourceManager.GetString("FormatRangeErrorApproach", resourceCulture);
            }
        }
        
        public static string FormatResetAlarmConfirm {
            get {
                return ResourceManager.GetString("FormatResetAlarmConfirm", resourceCulture);
            }
        }
        
        public static string FormatTotalDataSizeOperationMode {
            get {
                return ResourceManager.GetString("FormatTotalDataSizeOperationMode", resourceCulture);
            }
        }
        
        public static string FormatType {
            get {
                return ResourceManager.GetString("FormatType", resourceCulture);
            }
        }
        
        public static string FormatTypeAlarmList {
            get {
                return ResourceManager.GetString("FormatTypeAlarmList", resourceCulture);
            }
        }
        
        public static string FormatUsageGuideMaximum {
            get {
                return ResourceManager.GetString("FormatUsageGuideMaximum", resourceCulture);
            }
        }
        
        public static string FormatUsingAxis {
            get {
                return ResourceManager.GetString("FormatUsingAxis", resourceCulture);
            }
        }
        
        public static string FormSubmissionHandlerConfigurationError {
            get {
                return ResourceManager.GetString("FormSubmissionHandlerConfigurationError", resourceCulture);
            }
        }
        
        public static string Forward {
            get {
                return ResourceManager.GetString("Forward", resourceCulture);
            }
        }
        
        public static string ForwardEnd {
            get {
                return ResourceManager.GetString("ForwardEnd", resourceCulture);
            }
        }
        
        public static string FourTimes {
            get {
                return ResourceManager.GetString("FourTimes", resourceCulture);
            }
        }
        
        public static string FowardEndToBackEnd {
            get {
                return ResourceManager.GetString("FowardEndToBackEnd", resourceCulture);
            }
        }
        
        public static string FowardEndToMidpoint {
            get {
                return ResourceManager.GetString("FowardEndToMidpoint", resourceCulture);
            }
        }
        
        public static string FreeRun {
            get {
                return ResourceManager.GetString("FreeRun", resourceCulture);
            }
        }
        
        public static string FullDirectValueMode {
            get {
                return ResourceManager.GetString("FullDirectValueMode", resourceCulture);
            }
        }
        
        public static string FullDirectValueMode2 {
            get {
                return ResourceManager.GetString("FullDirectValueMode2", resourceCulture);
            }
        }
        
        public static string FullDisplay {
            get {
                return ResourceManager.GetString("FullDisplay", resourceCulture);
            }
        }
        
        public static string FullFunctionMode {
            get {
                return ResourceManager.GetString("FullFunctionMode", resourceCulture);
            }
        }
        
        public static string FullServoControl {
            get {
                return ResourceManager.GetString("FullServoControl", resourceCulture);
            }
        }
        
        public static string Function {
            get {
                return ResourceManager.GetString("Function", resourceCulture);
            }
        }
        
        public static string FutureExpansion {
            get {
                return ResourceManager.GetString("FutureExpansion", resourceCulture);
            }
        }
        
        public static string GainSetGridTitleNumberCurrentControBand {
            get {
                return ResourceManager.GetString("GainSetGridTitleNumberCurrentControBand", resourceCulture);
            }
        }
        
        public static string GainSetGridTitleNumberServoGain {
            get {
                return ResourceManager.GetString("GainSetGridTitleNumberServoGain", resourceCulture);
            }
        }
        
        public static string GainSetGridTitlePositionFeedForwardGain {
            get {
                return ResourceManager.GetString("GainSetGridTitlePositionFeedForwardGain", resourceCulture);
            }
        }
        
        public static string GainSetGridTitleSpeedLoopIntegralGain {
            get {
                return ResourceManager.GetString("GainSetGridTitleSpeedLoopIntegralGain", resourceCulture);
            }
        }
        
        public static string GainSetGridTitleSpeedLoopProportionalGain {
            get {
                return ResourceManager.GetString("GainSetGridTitleSpeedLoopProportionalGain", resourceCulture);
            }
        }
        
        public static string GainSetGridTitleTorqueFilterTimeConstant {
            get {
                return ResourceManager.GetString("GainSetGridTitleTorqueFilterTimeConstant", resourceCulture);
            }
        }
        
        public static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }
        
        public static string GatewayNameForTitle {
            get {
                return ResourceManager.GetString("GatewayNameForTitle", resourceCulture);
            }
        }
        
        public static string GatewayNumberFormat {
            get {
                return ResourceManager.GetString("GatewayNumberFormat", resourceCulture);
            }
        }
        
        public static string GatewayOperationModeAllCategory {
            get {
                return ResourceManager.GetString("GatewayOperationModeAllCategory", resourceCulture);
            }
        }
        
        public static string GatewayOperationModeMotion {
            get {
                return ResourceManager.GetString("GatewayOperationModeMotion", resourceCulture);
            }
        }
        
        public static string GatewayOperationModePositioner {
            get {
                return ResourceManager.GetString("GatewayOperationModePositioner", resourceCulture);
            }
        }
        
        public static string GatewayOperationModeRemoteIo {
            get {
                return ResourceManager.GetString("GatewayOperationModeRemoteIo", resourceCulture);
            }
        }
        
        public static string GatewayParameterDataSizeOver {
            get {
                return ResourceManager.GetString("GatewayParameterDataSizeOver", resourceCulture);
            }
        }
        
        public static string GatewayParameterSpecialParameter {
            get {
                return ResourceManager.GetString("GatewayParameterSpecialParameter", resourceCulture);
            }
        }
        
        public static string GatewayShutDown {
            get {
                return ResourceManager.GetString("GatewayShutDown", resourceCulture);
            }
        }
        
        public static string GateWayToMaster {
            get {
                return ResourceManager.GetString("GateWayToMaster", resourceCulture);
            }
        }
        
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        public static string GetCurrentPosition {
            get {
                return ResourceManager.GetString("GetCurrentPosition", resourceCulture);
            }
        }
        
        public static string GetJudgementValue {
            get {
                return ResourceManager.GetString("GetJudgementValue", resourceCulture);
            }
        }
        
        public static string GetPresentPosition {
            get {
                return ResourceManager.GetString("GetPresentPosition", resourceCulture);
            }
        }
        
        public static string Global {
            get {
                return ResourceManager.GetString("Global", resourceCulture);
            }
        }
        
        public static string GoDown {
            get {
                return ResourceManager.GetString("GoDown", resourceCulture);
            }
        }
        
        public static string GoUp {
            get {
                return ResourceManager.GetString("GoUp", resourceCulture);
            }
        }
        
        public static string Graph {
            get {
                return ResourceManager.GetString("Graph", resourceCulture);
            }
        }
        
        public static string GraphNoData {
            get {
                return ResourceManager.GetString("GraphNoData", resourceCulture);
            }
        }
        
        public static string GreaterThan {
            get {
                return ResourceManager.GetString("GreaterThan", resourceCulture);
            }
        }
        
        public static string GreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("GreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        public static string GroupCode {
            get {
                return ResourceManager.GetString("GroupCode", resourceCulture);
            }
        }
        
        public static string GroupCodeA {
            get {
                return ResourceManager.GetString("GroupCodeA", resourceCulture);
            }
        }
        
        public static string GroupCodeB {
            get {
                return ResourceManager.GetString("GroupCodeB", resourceCulture);
            }
        }
        
        public static string GroupCodeC {
            get {
                return ResourceManager.GetString("GroupCodeC", resourceCulture);
            }
        }
        
        public static string GroupCodeD {
            get {
                return ResourceManager.GetString("GroupCodeD", resourceCulture);
            }
        }
        
        public static string GroupCodeDataHeader {
            get {
                return ResourceManager.GetString("GroupCodeDataHeader", resourceCulture);
            }
        }
        
        public static string GroupCodeE {
            get {
                return ResourceManager.GetString("GroupCodeE", resourceCulture);
            }
        }
        
        public static string GroupCodeF {
            get {
                return ResourceManager.GetString("GroupCodeF", resourceCulture);
            }
        }
        
        public static string GroupCodeOther {
            get {
                return ResourceManager.GetString("GroupCodeOther", resourceCulture);
            }
        }
        
        public static string GroupCodeWarning {
            get {
                return ResourceManager.GetString("GroupCodeWarning", resourceCulture);
            }
        }
        
        public static string GroupErrorNameA {
            get {
                return ResourceManager.GetString("GroupErrorNameA", resourceCulture);
            }
        }
        
        public static string GroupErrorNameB {
            get {
                return ResourceManager.GetString("GroupErrorNameB", resourceCulture);
            }
        }
        
        public static string GroupErrorNameC {
            get {
                return ResourceManager.GetString("GroupErrorNameC", resourceCulture);
            }
        }
        
        public static string GroupErrorNameD {
            get {
                return ResourceManager.GetString("GroupErrorNameD", resourceCulture);
            }
        }
        
        public static string GroupErrorNameE {
            get {
                return ResourceManager.GetString("GroupErrorNameE", resourceCulture);
            }
        }
        
        public static string GroupErrorNameF {
            get {
                return ResourceManager.GetString("GroupErrorNameF", resourceCulture);
            }
        }
        
        public static string GroupErrorNameMNT1 {
            get {
                return ResourceManager.GetString("GroupErrorNameMNT1", resourceCulture);
            }
        }
        
        public static string GroupErrorNameMNT2 {
            get {
                return ResourceManager.GetString("GroupErrorNameMNT2", resourceCulture);
            }
        }
        
        public static string GroupErrorNameMNT3 {
            get {
                return ResourceManager.GetString("GroupErrorNameMNT3", resourceCulture);
            }
        }
        
        public static string GroupErrorNameMNT4 {
            get {
                return ResourceManager.GetString("GroupErrorNameMNT4", resourceCulture);
            }
        }
        
        public static string GroupErrorNameNoErr {
            get {
                return ResourceManager.GetString("GroupErrorNameNoErr", resourceCulture);
            }
        }
        
        public static string GroupErrorNameUndefine {
            get {
                return ResourceManager.GetString("GroupErrorNameUndefine", resourceCulture);
            }
        }
        
        public static string GroupeTypeValueCurrentFormat {
            get {
                return ResourceManager.GetString("GroupeTypeValueCurrentFormat", resourceCulture);
            }
        }
        
        public static string GroupeUnitPosition {
            get {
                return ResourceManager.GetString("GroupeUnitPosition", resourceCulture);
            }
        }
        
        public static string GroupInformation {
            get {
                return ResourceManager.GetString("GroupInformation", resourceCulture);
            }
        }
        
        public static string GroupName {
            get {
                return ResourceManager.GetString("GroupName", resourceCulture);
            }
        }
        
        public static string Guide {
            get {
                return ResourceManager.GetString("Guide", resourceCulture);
            }
        }
        
        public static string GuideMessageCurrentSituation {
            get {
                return ResourceManager.GetString("GuideMessageCurrentSituation", resourceCulture);
            }
        }
        
        public static string GuideMessageDetail {
            get {
                return ResourceManager.GetString("GuideMessageDetail", resourceCulture);
            }
        }
        
        public static string GuideMessageOperation {
            get {
                return ResourceManager.GetString("GuideMessageOperation", resourceCulture);
            }
        }
        
        public static string GuideMessagePurpose {
            get {
                return ResourceManager.GetString("GuideMessagePurpose", resourceCulture);
            }
        }
        
        public static string GuideMessageTargetController {
            get {
                return ResourceManager.GetString("GuideMessageTargetController", resourceCulture);
            }
        }
        
        public static string GuideStepSelectItem {
            get {
                return ResourceManager.GetString("GuideStepSelectItem", resourceCulture);
            }
        }
        
        public static string GuideTitleStep1 {
            get {
                return ResourceManager.GetString("GuideTitleStep1", resourceCulture);
            }
        }
        
        public static string GuideTitleStep2 {
            get {
                return ResourceManager.GetString("GuideTitleStep2", resourceCulture);
            }
        }
        
        public static string GuideTitleStep3 {
            get {
                return ResourceManager.GetString("GuideTitleStep3", resourceCulture);
            }
        }
        
        public static string GuideTitleStep4 {
            get {
                return ResourceManager.GetString("GuideTitleStep4", resourceCulture);
            }
        }
        
        public static string GuideTitleStep5 {
            get {
                return ResourceManager.GetString("GuideTitleStep5", resourceCulture);
            }
        }
        
        public static string HalfDirectValueMode {
            get {
                return ResourceManager.GetString("HalfDirectValueMode", resourceCulture);
            }
        }
        
        public static string HalfDirectValueMode2 {
            get {
                return ResourceManager.GetString("HalfDirectValueMode2", resourceCulture);
            }
        }
        
        public static string HalfDirectValueMode3 {
            get {
                return ResourceManager.GetString("HalfDirectValueMode3", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataABSV {
            get {
                return ResourceManager.GetString("HardwareMonitorDataABSV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataAPAK {
            get {
                return ResourceManager.GetString("HardwareMonitorDataAPAK", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataBTMP0 {
            get {
                return ResourceManager.GetString("HardwareMonitorDataBTMP0", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataBTMP1 {
            get {
                return ResourceManager.GetString("HardwareMonitorDataBTMP1", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataBTMP2 {
            get {
                return ResourceManager.GetString("HardwareMonitorDataBTMP2", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataBTMP3 {
            get {
                return ResourceManager.GetString("HardwareMonitorDataBTMP3", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataCTLV {
            get {
                return ResourceManager.GetString("HardwareMonitorDataCTLV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataENCV {
            get {
                return ResourceManager.GetString("HardwareMonitorDataENCV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataENCV2 {
            get {
                return ResourceManager.GetString("HardwareMonitorDataENCV2", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataFANR {
            get {
                return ResourceManager.GetString("HardwareMonitorDataFANR", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataFANS {
            get {
                return ResourceManager.GetString("HardwareMonitorDataFANS", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataFBPV {
            get {
                return ResourceManager.GetString("HardwareMonitorDataFBPV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataILV2 {
            get {
                return ResourceManager.GetString("HardwareMonitorDataILV2", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataINLV {
            get {
                return ResourceManager.GetString("HardwareMonitorDataINLV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataLPAK {
            get {
                return ResourceManager.GetString("HardwareMonitorDataLPAK", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataMOTV {
            get {
                return ResourceManager.GetString("HardwareMonitorDataMOTV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataOUTV {
            get {
                return ResourceManager.GetString("HardwareMonitorDataOUTV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataTEMP {
            get {
                return ResourceManager.GetString("HardwareMonitorDataTEMP", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataTPCB {
            get {
                return ResourceManager.GetString("HardwareMonitorDataTPCB", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataTTIM {
            get {
                return ResourceManager.GetString("HardwareMonitorDataTTIM", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataVAUX {
            get {
                return ResourceManager.GetString("HardwareMonitorDataVAUX", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataVCUR {
            get {
                return ResourceManager.GetString("HardwareMonitorDataVCUR", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataVFSN {
            get {
                return ResourceManager.GetString("HardwareMonitorDataVFSN", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataVLAD {
            get {
                return ResourceManager.GetString("HardwareMonitorDataVLAD", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataVLOG {
            get {
                return ResourceManager.GetString("HardwareMonitorDataVLOG", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataVMOT {
            get {
                return ResourceManager.GetString("HardwareMonitorDataVMOT", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataVMSN {
            get {
                return ResourceManager.GetString("HardwareMonitorDataVMSN", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataVOUT {
            get {
                return ResourceManager.GetString("HardwareMonitorDataVOUT", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataVPAK {
            get {
                return ResourceManager.GetString("HardwareMonitorDataVPAK", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataVSNS {
            get {
                return ResourceManager.GetString("HardwareMonitorDataVSNS", resourceCulture);
            }
        }
        
        public static string HardwareMonitorDataVSTA {
            get {
                return ResourceManager.GetString("HardwareMonitorDataVSTA", resourceCulture);
            }
        }
        
        public static string HardwareMonitorUnitMilliAmpare {
            get {
                return ResourceManager.GetString("HardwareMonitorUnitMilliAmpare", resourceCulture);
            }
        }
        
        public static string HardwareMonitorUnitPercent {
            get {
                return ResourceManager.GetString("HardwareMonitorUnitPercent", resourceCulture);
            }
        }
        
        public static string HardwareMonitorUnitRpm {
            get {
                return ResourceManager.GetString("HardwareMonitorUnitRpm", resourceCulture);
            }
        }
        
        public static string HardwareMonitorUnitSecond {
            get {
                return ResourceManager.GetString("HardwareMonitorUnitSecond", resourceCulture);
            }
        }
        
        public static string HardwareMonitorUnitTemperature {
            get {
                return ResourceManager.GetString("HardwareMonitorUnitTemperature", resourceCulture);
            }
        }
        
        public static string HardwareMonitorUnitVoltage {
            get {
                return ResourceManager.GetString("HardwareMonitorUnitVoltage", resourceCulture);
            }
        }
        
        public static string HasBeenDetected {
            get {
                return ResourceManager.GetString("HasBeenDetected", resourceCulture);
            }
        }
        
        public static string HeaderMaxSpeed {
            get {
                return ResourceManager.GetString("HeaderMaxSpeed", resourceCulture);
            }
        }
        
        public static string HeaderMaxSpeedPulse {
            get {
                return ResourceManager.GetString("HeaderMaxSpeedPulse", resourceCulture);
            }
        }
        
        public static string HeaderMaxSpeedRotary {
            get {
                return ResourceManager.GetString("HeaderMaxSpeedRotary", resourceCulture);
            }
        }
        
        public static string HeaderMaxSpeedRpm {
            get {
                return ResourceManager.GetString("HeaderMaxSpeedRpm", resourceCulture);
            }
        }
        
        public static string HeaderMotorCurrent {
            get {
                return ResourceManager.GetString("HeaderMotorCurrent", resourceCulture);
            }
        }
        
        public static string HeaderNameNumberPressProgram {
            get {
                return ResourceManager.GetString("HeaderNameNumberPressProgram", resourceCulture);
            }
        }
        
        public static string HeaderNameSystem {
            get {
                return ResourceManager.GetString("HeaderNameSystem", resourceCulture);
            }
        }
        
        public static string HeaderNumberAxis {
            get {
                return ResourceManager.GetString("HeaderNumberAxis", resourceCulture);
            }
        }
        
        public static string HeaderOutputDate {
            get {
                return ResourceManager.GetString("HeaderOutputDate", resourceCulture);
            }
        }
        
        public static string HeaderVersionApli {
            get {
                return ResourceManager.GetString("HeaderVersionApli", resourceCulture);
            }
        }
        
        public static string HeaderVersionSoftware {
            get {
                return ResourceManager.GetString("HeaderVersionSoftware", resourceCulture);
            }
        }
        
        public static string Hexadecimal {
            get {
                return ResourceManager.GetString("Hexadecimal", resourceCulture);
            }
        }
        
        public static string Hidden {
            get {
                return ResourceManager.GetString("Hidden", resourceCulture);
            }
        }
        
        public static string HideAll {
            get {
                return ResourceManager.GetString("HideAll", resourceCulture);
            }
        }
        
        public static string HideColumn {
            get {
                return ResourceManager.GetString("HideColumn", resourceCulture);
            }
        }
        
        public static string HighPower {
            get {
                return ResourceManager.GetString("HighPower", resourceCulture);
            }
        }
        
        public static string HintRecoveryFeatureUnavailable {
            get {
                return ResourceManager.GetString("HintRecoveryFeatureUnavailable", resourceCulture);
            }
        }
        
        public static string History12 {
            get {
                return ResourceManager.GetString("History12", resourceCulture);
            }
        }
        
        public static string History3 {
            get {
                return ResourceManager.GetString("History3", resourceCulture);
            }
        }
        
        public static string History6 {
            get {
                return ResourceManager.GetString("History6", resourceCulture);
            }
        }
        
        public static string HistoryCountBackup {
            get {
                return ResourceManager.GetString("HistoryCountBackup", resourceCulture);
            }
        }
        
        public static string HistoryCountMonitor {
            get {
                return ResourceManager.GetString("HistoryCountMonitor", resourceCulture);
            }
        }
        
        public static string HoldDataBeforeTriggerPerChannelFormat {
            get {
                return ResourceManager.GetString("HoldDataBeforeTriggerPerChannelFormat", resourceCulture);
            }
        }
        
        public static string Home {
            get {
                return ResourceManager.GetString("Home", resourceCulture);
            }
        }
        
        public static string HomeMessageLoading {
            get {
                return ResourceManager.GetString("HomeMessageLoading", resourceCulture);
            }
        }
        
        public static string HomeMessageLoginTime {
            get {
                return ResourceManager.GetString("HomeMessageLoginTime", resourceCulture);
            }
        }
        
        public static string HomeMessageTo {
            get {
                return ResourceManager.GetString("HomeMessageTo", resourceCulture);
            }
        }
        
        public static string HomeMessageUserLevel {
            get {
                return ResourceManager.GetString("HomeMessageUserLevel", resourceCulture);
            }
        }
        
        public static string HomeMessageWelcome {
            get {
                return ResourceManager.GetString("HomeMessageWelcome", resourceCulture);
            }
        }
        
        public static string HomePositionSide {
            get {
                return ResourceManager.GetString("HomePositionSide", resourceCulture);
            }
        }
        
        public static string Horizontal {
            get {
                return ResourceManager.GetString("Horizontal", resourceCulture);
            }
        }
        
        public static string HorizontalAxisRecordCount {
            get {
                return ResourceManager.GetString("HorizontalAxisRecordCount", resourceCulture);
            }
        }
        
        public static string HorizontalInstallation {
            get {
                return ResourceManager.GetString("HorizontalInstallation", resourceCulture);
            }
        }
        
        public static string HowToDealWithAlarm {
            get {
                return ResourceManager.GetString("HowToDealWithAlarm", resourceCulture);
            }
        }
        
        public static string FenrorexCompany {
            get {
                return ResourceManager.GetString("FenrorexCompany", resourceCulture);
            }
        }
        
        public static string FenrorexHomePageUrl {
            get {
                return ResourceManager.GetString("FenrorexHomePageUrl", resourceCulture);
            }
        }
        
        public static string IaMotion {
            get {
                return ResourceManager.GetString("IaMotion", resourceCulture);
            }
        }
        
        public static string IdFunction {
            get {
                return ResourceManager.GetString("IdFunction", resourceCulture);
            }
        }
        
        public static string IdTarget {
            get {
                return ResourceManager.GetString("IdTarget", resourceCulture);
            }
        }
        
        public static string ImmediateExecution {
            get {
                return ResourceManager.GetString("ImmediateExecution", resourceCulture);
            }
        }
        
        public static string ImportantInformationWithIcon {
            get {
                return ResourceManager.GetString("ImportantInformationWithIcon", resourceCulture);
            }
        }
        
        public static string ImportantNotesWithIcon {
            get {
                return ResourceManager.GetString("ImportantNotesWithIcon", resourceCulture);
            }
        }
        
        public static string ImportantNoticeWithIcon {
            get {
                return ResourceManager.GetString("ImportantNoticeWithIcon", resourceCulture);
            }
        }
        
        public static string In {
            get {
                return ResourceManager.GetString("In", resourceCulture);
            }
        }
        
        public static string Inching {
            get {
                return ResourceManager.GetString("Inching", resourceCulture);
            }
        }
        
        public static string InchingJog {
            get {
                return ResourceManager.GetString("InchingJog", resourceCulture);
            }
        }
        
        public static string InchingJoggingOperations {
            get {
                return ResourceManager.GetString("InchingJoggingOperations", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        public static string InformationActuator {
            get {
                return ResourceManager.GetString("InformationActuator", resourceCulture);
            }
        }
        
        public static string InformationConnectedUnits {
            get {
                return ResourceManager.GetString("InformationConnectedUnits", resourceCulture);
            }
        }
        
        public static string InformationIsIntendedOnlyForTheUser {
            get {
                return ResourceManager.GetString("InformationIsIntendedOnlyForTheUser", resourceCulture);
            }
        }
        
        public static string InformationMaintenance {
            get {
                return ResourceManager.GetString("InformationMaintenance", resourceCulture);
            }
        }
        
        public static string InformationOfCreatedAccount {
            get {
                return ResourceManager.GetString("InformationOfCreatedAccount", resourceCulture);
            }
        }
        
        public static string InformationOffboardTuning {
            get {
                return ResourceManager.GetString("InformationOffboardTuning", resourceCulture);
            }
        }
        
        public static string InformationRegistMaster {
            get {
                return ResourceManager.GetString("InformationRegistMaster", resourceCulture);
            }
        }
        
        public static string InformationRegistMaster4WUnit {
            get {
                return ResourceManager.GetString("InformationRegistMaster4WUnit", resourceCulture);
            }
        }
        
        public static string InformationRegistMasterCclink {
            get {
                return ResourceManager.GetString("InformationRegistMasterCclink", resourceCulture);
            }
        }
        
        public static string InformationRegistMasterCclinkIe {
            get {
                return ResourceManager.GetString("InformationRegistMasterCclinkIe", resourceCulture);
            }
        }
        
        public static string InformationRegistMasterDefault {
            get {
                return ResourceManager.GetString("InformationRegistMasterDefault", resourceCulture);
            }
        }
        
        public static string InitialAutocompleteConfigurationError {
            get {
                return ResourceManager.GetString("InitialAutocompleteConfigurationError", resourceCulture);
            }
        }
        
        public static string InitializationParameter {
            get {
                return ResourceManager.GetString("InitializationParameter", resourceCulture);
            }
        }
        
        public static string Initialize {
            get {
                return ResourceManager.GetString("Initialize", resourceCulture);
            }
        }
        
        public static string InitializeDatabase {
            get {
                return ResourceManager.GetString("InitializeDatabase", resourceCulture);
            }
        }
        
        public static string InitialNumberLoadTransported {
            get {
                return ResourceManager.GetString("InitialNumberLoadTransported", resourceCulture);
            }
        }
        
        public static string InitialSetup {
            get {
                return ResourceManager.GetString("InitialSetup", resourceCulture);
            }
        }
    }
}
