namespace FunctionsLayerLibrary.Properties {
    internal partial class Resource_fll {
        
        internal static string MessageRequestSearching {
            get {
                return ResourceManager.GetString("MessageRequestSearching", resourceCulture);
            }
        }
        
        internal static string MessageRequestSelection {
            get {
                return ResourceManager.GetString("MessageRequestSelection", resourceCulture);
            }
        }
        
        internal static string MessageRequestSelections {
            get {
                return ResourceManager.GetString("MessageRequestSelections", resourceCulture);
            }
        }
        
        internal static string MessageRequestSerial {
            get {
                return ResourceManager.GetString("MessageRequestSerial", resourceCulture);
            }
        }
        
        internal static string MessageRequestSerialNumber {
            get {
                return ResourceManager.GetString("MessageRequestSerialNumber", resourceCulture);
            }
        }
        
        internal static string MessageRequestServo {
            get {
                return ResourceManager.GetString("MessageRequestServo", resourceCulture);
            }
        }
        
        internal static string MessageRequestSet {
            get {
                return ResourceManager.GetString("MessageRequestSet", resourceCulture);
            }
        }
        
        internal static string MessageRequestSeted {
            get {
                return ResourceManager.GetString("MessageRequestSeted", resourceCulture);
            }
        }
        
        internal static string MessageRequestSetting {
            get {
                return ResourceManager.GetString("MessageRequestSetting", resourceCulture);
            }
        }
        
        internal static string MessageRequestSimple {
            get {
                return ResourceManager.GetString("MessageRequestSimple", resourceCulture);
            }
        }
        
        internal static string MessageRequestSimpleTuning {
            get {
                return ResourceManager.GetString("MessageRequestSimpleTuning", resourceCulture);
            }
        }
        
        internal static string MessageRequestSituation {
            get {
                return ResourceManager.GetString("MessageRequestSituation", resourceCulture);
            }
        }
        
        internal static string MessageRequestSlaveaddress {
            get {
                return ResourceManager.GetString("MessageRequestSlaveaddress", resourceCulture);
            }
        }
        
        internal static string MessageRequestSlaveMachine {
            get {
                return ResourceManager.GetString("MessageRequestSlaveMachine", resourceCulture);
            }
        }
        
        internal static string MessageRequestSmarttuning {
            get {
                return ResourceManager.GetString("MessageRequestSmarttuning", resourceCulture);
            }
        }
        
        internal static string MessageRequestSMotion {
            get {
                return ResourceManager.GetString("MessageRequestSMotion", resourceCulture);
            }
        }
        
        internal static string MessageRequestSoftwareReset {
            get {
                return ResourceManager.GetString("MessageRequestSoftwareReset", resourceCulture);
            }
        }
        
        internal static string MessageRequestStandard {
            get {
                return ResourceManager.GetString("MessageRequestStandard", resourceCulture);
            }
        }
        
        internal static string MessageRequestStart {
            get {
                return ResourceManager.GetString("MessageRequestStart", resourceCulture);
            }
        }
        
        internal static string MessageRequestStarted {
            get {
                return ResourceManager.GetString("MessageRequestStarted", resourceCulture);
            }
        }
        
        internal static string MessageRequestStatus {
            get {
                return ResourceManager.GetString("MessageRequestStatus", resourceCulture);
            }
        }
        
        internal static string MessageRequestStep {
            get {
                return ResourceManager.GetString("MessageRequestStep", resourceCulture);
            }
        }
        
        internal static string MessageRequestStop {
            get {
                return ResourceManager.GetString("MessageRequestStop", resourceCulture);
            }
        }
        
        internal static string MessageRequestSuccess {
            get {
                return ResourceManager.GetString("MessageRequestSuccess", resourceCulture);
            }
        }
        
        internal static string MessageRequestSupport {
            get {
                return ResourceManager.GetString("MessageRequestSupport", resourceCulture);
            }
        }
        
        internal static string MessageRequestSynchronize {
            get {
                return ResourceManager.GetString("MessageRequestSynchronize", resourceCulture);
            }
        }
        
        internal static string MessageRequestSystem {
            get {
                return ResourceManager.GetString("MessageRequestSystem", resourceCulture);
            }
        }
        
        internal static string MessageRequestTest {
            get {
                return ResourceManager.GetString("MessageRequestTest", resourceCulture);
            }
        }
        
        internal static string MessageRequestTime {
            get {
                return ResourceManager.GetString("MessageRequestTime", resourceCulture);
            }
        }
        
        internal static string MessageRequestTransfer {
            get {
                return ResourceManager.GetString("MessageRequestTransfer", resourceCulture);
            }
        }
        
        internal static string MessageRequestTransferred {
            get {
                return ResourceManager.GetString("MessageRequestTransferred", resourceCulture);
            }
        }
        
        internal static string MessageRequestTransferring {
            get {
                return ResourceManager.GetString("MessageRequestTransferring", resourceCulture);
            }
        }
        
        internal static string MessageRequestTrapezoidal {
            get {
                return ResourceManager.GetString("MessageRequestTrapezoidal", resourceCulture);
            }
        }
        
        internal static string MessageRequestTrigger {
            get {
                return ResourceManager.GetString("MessageRequestTrigger", resourceCulture);
            }
        }
        
        internal static string MessageRequestTriggerTime {
            get {
                return ResourceManager.GetString("MessageRequestTriggerTime", resourceCulture);
            }
        }
        
        internal static string MessageRequestTrue {
            get {
                return ResourceManager.GetString("MessageRequestTrue", resourceCulture);
            }
        }
        
        internal static string MessageRequestTuning {
            get {
                return ResourceManager.GetString("MessageRequestTuning", resourceCulture);
            }
        }
        
        internal static string MessageRequestUnit {
            get {
                return ResourceManager.GetString("MessageRequestUnit", resourceCulture);
            }
        }
        
        internal static string MessageRequestUpdate {
            get {
                return ResourceManager.GetString("MessageRequestUpdate", resourceCulture);
            }
        }
        
        internal static string MessageRequestUser {
            get {
                return ResourceManager.GetString("MessageRequestUser", resourceCulture);
            }
        }
        
        internal static string MessageRequestVelocity {
            get {
                return ResourceManager.GetString("MessageRequestVelocity", resourceCulture);
            }
        }
        
        internal static string MessageRequestVibration {
            get {
                return ResourceManager.GetString("MessageRequestVibration", resourceCulture);
            }
        }
        
        internal static string MessageRequestWait {
            get {
                return ResourceManager.GetString("MessageRequestWait", resourceCulture);
            }
        }
        
        internal static string MessageResponseAborted {
            get {
                return ResourceManager.GetString("MessageResponseAborted", resourceCulture);
            }
        }
        
        internal static string MessageResponseAction {
            get {
                return ResourceManager.GetString("MessageResponseAction", resourceCulture);
            }
        }
        
        internal static string MessageResponseActuator {
            get {
                return ResourceManager.GetString("MessageResponseActuator", resourceCulture);
            }
        }
        
        internal static string MessageResponseAlarm {
            get {
                return ResourceManager.GetString("MessageResponseAlarm", resourceCulture);
            }
        }
        
        internal static string MessageResponseAlarmed {
            get {
                return ResourceManager.GetString("MessageResponseAlarmed", resourceCulture);
            }
        }
        
        internal static string MessageResponseAllocation {
            get {
                return ResourceManager.GetString("MessageResponseAllocation", resourceCulture);
            }
        }
        
        internal static string MessageResponseApplication {
            get {
                return ResourceManager.GetString("MessageResponseApplication", resourceCulture);
            }
        }
        
        internal static string MessageResponseAsked {
            get {
                return ResourceManager.GetString("MessageResponseAsked", resourceCulture);
            }
        }
        
        internal static string MessageResponseAttribute {
            get {
                return ResourceManager.GetString("MessageResponseAttribute", resourceCulture);
            }
        }
        
        internal static string MessageResponseAxis {
            get {
                return ResourceManager.GetString("MessageResponseAxis", resourceCulture);
            }
        }
        
        internal static string MessageResponseAxisNumber {
            get {
                return ResourceManager.GetString("MessageResponseAxisNumber", resourceCulture);
            }
        }
        
        internal static string MessageResponseBackup {
            get {
                return ResourceManager.GetString("MessageResponseBackup", resourceCulture);
            }
        }
        
        internal static string MessageResponseBase {
            get {
                return ResourceManager.GetString("MessageResponseBase", resourceCulture);
            }
        }
        
        internal static string MessageResponseBrakeForceRelease {
            get {
                return ResourceManager.GetString("MessageResponseBrakeForceRelease", resourceCulture);
            }
        }
        
        internal static string MessageResponseBuffering {
            get {
                return ResourceManager.GetString("MessageResponseBuffering", resourceCulture);
            }
        }
        
        internal static string MessageResponseCalculated {
            get {
                return ResourceManager.GetString("MessageResponseCalculated", resourceCulture);
            }
        }
        
        internal static string MessageResponseCancel {
            get {
                return ResourceManager.GetString("MessageResponseCancel", resourceCulture);
            }
        }
        
        internal static string MessageResponseChanged {
            get {
                return ResourceManager.GetString("MessageResponseChanged", resourceCulture);
            }
        }
        
        internal static string MessageResponseCheck {
            get {
                return ResourceManager.GetString("MessageResponseCheck", resourceCulture);
            }
        }
        
        internal static string MessageResponseChecked {
            get {
                return ResourceManager.GetString("MessageResponseChecked", resourceCulture);
            }
        }
        
        internal static string MessageResponseCleared {
            get {
                return ResourceManager.GetString("MessageResponseCleared", resourceCulture);
            }
        }
        
        internal static string MessageResponseConnection {
            get {
                return ResourceManager.GetString("MessageResponseConnection", resourceCulture);
            }
        }
        
        internal static string MessageResponseConvert {
            get {
                return ResourceManager.GetString("MessageResponseConvert", resourceCulture);
            }
        }
        
        internal static string MessageResponseConverted {
            get {
                return ResourceManager.GetString("MessageResponseConverted", resourceCulture);
            }
        }
        
        internal static string MessageResponseData {
            get {
                return ResourceManager.GetString("MessageResponseData", resourceCulture);
            }
        }
        
        internal static string MessageResponseDisconnected {
            get {
                return ResourceManager.GetString("MessageResponseDisconnected", resourceCulture);
            }
        }
        
        internal static string MessageResponseDriveRecorder {
            get {
                return ResourceManager.GetString("MessageResponseDriveRecorder", resourceCulture);
            }
        }
        
        internal static string MessageResponseDriverStatus {
            get {
                return ResourceManager.GetString("MessageResponseDriverStatus", resourceCulture);
            }
        }
        
        internal static string MessageResponseEnable {
            get {
                return ResourceManager.GetString("MessageResponseEnable", resourceCulture);
            }
        }
        
        internal static string MessageResponseEncoder {
            get {
                return ResourceManager.GetString("MessageResponseEncoder", resourceCulture);
            }
        }
        
        internal static string MessageResponseEthernet {
            get {
                return ResourceManager.GetString("MessageResponseEthernet", resourceCulture);
            }
        }
        
        internal static string MessageResponseExist {
            get {
                return ResourceManager.GetString("MessageResponseExist", resourceCulture);
            }
        }
        
        internal static string MessageResponseExtension {
            get {
                return ResourceManager.GetString("MessageResponseExtension", resourceCulture);
            }
        }
        
        internal static string MessageResponseFailed {
            get {
                return ResourceManager.GetString("MessageResponseFailed", resourceCulture);
            }
        }
        
        internal static string MessageResponseFalse {
            get {
                return ResourceManager.GetString("MessageResponseFalse", resourceCulture);
            }
        }
        
        internal static string MessageResponseFormat {
            get {
                return ResourceManager.GetString("MessageResponseFormat", resourceCulture);
            }
        }
        
        internal static string MessageResponseFunction {
            get {
                return ResourceManager.GetString("MessageResponseFunction", resourceCulture);
            }
        }
        
        internal static string MessageResponseGenerated {
            get {
                return ResourceManager.GetString("MessageResponseGenerated", resourceCulture);
            }
        }
        
        internal static string MessageResponseGet {
            get {
                return ResourceManager.GetString("MessageResponseGet", resourceCulture);
            }
        }
        
        internal static string MessageResponseGot {
            get {
                return ResourceManager.GetString("MessageResponseGot", resourceCulture);
            }
        }
        
        internal static string MessageResponseHardware {
            get {
                return ResourceManager.GetString("MessageResponseHardware", resourceCulture);
            }
        }
        
        internal static string MessageResponseInitialize {
            get {
                return ResourceManager.GetString("MessageResponseInitialize", resourceCulture);
            }
        }
        
        internal static string MessageResponseInitialized {
            get {
                return ResourceManager.GetString("MessageResponseInitialized", resourceCulture);
            }
        }
        
        internal static string MessageResponseInvalidate {
            get {
                return ResourceManager.GetString("MessageResponseInvalidate", resourceCulture);
            }
        }
        
        internal static string MessageResponseIo {
            get {
                return ResourceManager.GetString("MessageResponseIo", resourceCulture);
            }
        }
        
        internal static string MessageResponseList {
            get {
                return ResourceManager.GetString("MessageResponseList", resourceCulture);
            }
        }
        
        internal static string MessageResponseLoadcell {
            get {
                return ResourceManager.GetString("MessageResponseLoadcell", resourceCulture);
            }
        }
        
        internal static string MessageResponseLog {
            get {
                return ResourceManager.GetString("MessageResponseLog", resourceCulture);
            }
        }
        
        internal static string MessageResponseMachine {
            get {
                return ResourceManager.GetString("MessageResponseMachine", resourceCulture);
            }
        }
        
        internal static string MessageResponseModeDrive {
            get {
                return ResourceManager.GetString("MessageResponseModeDrive", resourceCulture);
            }
        }
        
        internal static string MessageResponseName {
            get {
                return ResourceManager.GetString("MessageResponseName", resourceCulture);
            }
        }
        
        internal static string MessageResponseNo {
            get {
                return ResourceManager.GetString("MessageResponseNo", resourceCulture);
            }
        }
        
        internal static string MessageResponseNon {
            get {
                return ResourceManager.GetString("MessageResponseNon", resourceCulture);
            }
        }
        
        internal static string MessageResponseNonexist {
            get {
                return ResourceManager.GetString("MessageResponseNonexist", resourceCulture);
            }
        }
        
        internal static string MessageResponseNotified {
            get {
                return ResourceManager.GetString("MessageResponseNotified", resourceCulture);
            }
        }
        
        internal static string MessageResponseOff {
            get {
                return ResourceManager.GetString("MessageResponseOff", resourceCulture);
            }
        }
        
        internal static string MessageResponseOk {
            get {
                return ResourceManager.GetString("MessageResponseOk", resourceCulture);
            }
        }
        
        internal static string MessageResponseOn {
            get {
                return ResourceManager.GetString("MessageResponseOn", resourceCulture);
            }
        }
        
        internal static string MessageResponseOperate {
            get {
                return ResourceManager.GetString("MessageResponseOperate", resourceCulture);
            }
        }
        
        internal static string MessageResponseOutput {
            get {
                return ResourceManager.GetString("MessageResponseOutput", resourceCulture);
            }
        }
        
        internal static string MessageResponsePairing {
            get {
                return ResourceManager.GetString("MessageResponsePairing", resourceCulture);
            }
        }
        
        internal static string MessageResponseParameter {
            get {
                return ResourceManager.GetString("MessageResponseParameter", resourceCulture);
            }
        }
        
        internal static string MessageResponsePosition {
            get {
                return ResourceManager.GetString("MessageResponsePosition", resourceCulture);
            }
        }
        
        internal static string MessageResponsePowerReset {
            get {
                return ResourceManager.GetString("MessageResponsePowerReset", resourceCulture);
            }
        }
        
        internal static string MessageResponsePrepared {
            get {
                return ResourceManager.GetString("MessageResponsePrepared", resourceCulture);
            }
        }
        
        internal static string MessageResponsePress {
            get {
                return ResourceManager.GetString("MessageResponsePress", resourceCulture);
            }
        }
        
        internal static string MessageResponseProcessing {
            get {
                return ResourceManager.GetString("MessageResponseProcessing", resourceCulture);
            }
        }
        
        internal static string MessageResponseProperty {
            get {
                return ResourceManager.GetString("MessageResponseProperty", resourceCulture);
            }
        }
        
        internal static string MessageResponseReading {
            get {
                return ResourceManager.GetString("MessageResponseReading", resourceCulture);
            }
        }
        
        internal static string MessageResponseRealtime {
            get {
                return ResourceManager.GetString("MessageResponseRealtime", resourceCulture);
            }
        }
        
        internal static string MessageResponseRecord {
            get {
                return ResourceManager.GetString("MessageResponseRecord", resourceCulture);
            }
        }
        
        internal static string MessageResponseRegisters {
            get {
                return ResourceManager.GetString("MessageResponseRegisters", resourceCulture);
            }
        }
        
        internal static string MessageResponseRelayed {
            get {
                return ResourceManager.GetString("MessageResponseRelayed", resourceCulture);
            }
        }
        
        internal static string MessageResponseRequest {
            get {
                return ResourceManager.GetString("MessageResponseRequest", resourceCulture);
            }
        }
        
        internal static string MessageResponseReseted {
            get {
                return ResourceManager.GetString("MessageResponseReseted", resourceCulture);
            }
        }
        
        internal static string MessageResponseRoute {
            get {
                return ResourceManager.GetString("MessageResponseRoute", resourceCulture);
            }
        }
        
        internal static string MessageResponseSaved {
            get {
                return ResourceManager.GetString("MessageResponseSaved", resourceCulture);
            }
        }
        
        internal static string MessageResponseSearch {
            get {
                return ResourceManager.GetString("MessageResponseSearch", resourceCulture);
            }
        }
        
        internal static string MessageResponseSerial {
            get {
                return ResourceManager.GetString("MessageResponseSerial", resourceCulture);
            }
        }
        
        internal static string MessageResponseSerialNumber {
            get {
                return ResourceManager.GetString("MessageResponseSerialNumber", resourceCulture);
            }
        }
        
        internal static string MessageResponseServo {
            get {
                return ResourceManager.GetString("MessageResponseServo", resourceCulture);
            }
        }
        
        internal static string MessageResponseSet {
            get {
                return ResourceManager.GetString("MessageResponseSet", resourceCulture);
            }
        }
        
        internal static string MessageResponseSeted {
            get {
                return ResourceManager.GetString("MessageResponseSeted", resourceCulture);
            }
        }
        
        internal static string MessageResponseSetting {
            get {
                return ResourceManager.GetString("MessageResponseSetting", resourceCulture);
            }
        }
        
        internal static string MessageResponseSlaveMachine {
            get {
                return ResourceManager.GetString("MessageResponseSlaveMachine", resourceCulture);
            }
        }
        
        internal static string MessageResponseSoftwareReset {
            get {
                return ResourceManager.GetString("MessageResponseSoftwareReset", resourceCulture);
            }
        }
        
        internal static string MessageResponseStarted {
            get {
                return ResourceManager.GetString("MessageResponseStarted", resourceCulture);
            }
        }
        
        internal static string MessageResponseStatus {
            get {
                return ResourceManager.GetString("MessageResponseStatus", resourceCulture);
            }
        }
        
        internal static string MessageResponseStopped {
            get {
                return ResourceManager.GetString("MessageResponseStopped", resourceCulture);
            }
        }
        
        internal static string MessageResponseSupport {
            get {
                return ResourceManager.GetString("MessageResponseSupport", resourceCulture);
            }
        }
        
        internal static string MessageResponseSynchronized {
            get {
                return ResourceManager.GetString("MessageResponseSynchronized", resourceCulture);
            }
        }
        
        internal static string MessageResponseTest {
            get {
                return ResourceManager.GetString("MessageResponseTest", resourceCulture);
            }
        }
        
        internal static string MessageResponseTime {
            get {
                return ResourceManager.GetString("MessageResponseTime", resourceCulture);
            }
        }
        
        internal static string MessageResponseTransfer {
            get {
                return ResourceManager.GetString("MessageResponseTransfer", resourceCulture);
            }
        }
        
        internal static string MessageResponseTransferring {
            get {
                return ResourceManager.GetString("MessageResponseTransferring", resourceCulture);
            }
        }
        
        internal static string MessageResponseTrigger {
            get {
                return ResourceManager.GetString("MessageResponseTrigger", resourceCulture);
            }
        }
        
        internal static string MessageResponseTrue {
            get {
                return ResourceManager.GetString("MessageResponseTrue", resourceCulture);
            }
        }
        
        internal static string MessageResponseUpdated {
            get {
                return ResourceManager.GetString("MessageResponseUpdated", resourceCulture);
            }
        }
        
        internal static string MessageResponseVibration {
            get {
                return ResourceManager.GetString("MessageResponseVibration", resourceCulture);
            }
        }
        
        internal static string MessageResponseWaited {
            get {
                return ResourceManager.GetString("MessageResponseWaited", resourceCulture);
            }
        }
        
        internal static string MessageResponseYes {
            get {
                return ResourceManager.GetString("MessageResponseYes", resourceCulture);
            }
        }
        
        internal static string NameAlarmListFileCannotRead {
            get {
                return ResourceManager.GetString("NameAlarmListFileCannotRead", resourceCulture);
            }
        }
        
        internal static string NameAlarmListFileCanRead {
            get {
                return ResourceManager.GetString("NameAlarmListFileCanRead", resourceCulture);
            }
        }
        
        internal static string NameFolderTemporary {
            get {
                return ResourceManager.GetString("NameFolderTemporary", resourceCulture);
            }
        }
        
        internal static string NameFormatFileDriveRecorderMonitorCannotRead {
            get {
                return ResourceManager.GetString("NameFormatFileDriveRecorderMonitorCannotRead", resourceCulture);
            }
        }
        
        internal static string NameFormatFileDriveRecorderMonitorCanRead {
            get {
                return ResourceManager.GetString("NameFormatFileDriveRecorderMonitorCanRead", resourceCulture);
            }
        }
        
        internal static string NameTypeActuatorEc {
            get {
                return ResourceManager.GetString("NameTypeActuatorEc", resourceCulture);
            }
        }
        
        internal static string NumberConvertBaseHex {
            get {
                return ResourceManager.GetString("NumberConvertBaseHex", resourceCulture);
            }
        }
        
        internal static string ParameterDataFormatCode00 {
            get {
                return ResourceManager.GetString("ParameterDataFormatCode00", resourceCulture);
            }
        }
        
        internal static string ParameterDataFormatCode01 {
            get {
                return ResourceManager.GetString("ParameterDataFormatCode01", resourceCulture);
            }
        }
        
        internal static string ParameterDataFormatCode02 {
            get {
                return ResourceManager.GetString("ParameterDataFormatCode02", resourceCulture);
            }
        }
        
        internal static string ParameterDataFormatCode10 {
            get {
                return ResourceManager.GetString("ParameterDataFormatCode10", resourceCulture);
            }
        }
        
        internal static string PathString001 {
            get {
                return ResourceManager.GetString("PathString001", resourceCulture);
            }
        }
        
        internal static string PathString002 {
            get {
                return ResourceManager.GetString("PathString002", resourceCulture);
            }
        }
        
        internal static string PathString003 {
            get {
                return ResourceManager.GetString("PathString003", resourceCulture);
            }
        }
        
        internal static string PathString004 {
            get {
                return ResourceManager.GetString("PathString004", resourceCulture);
            }
        }
        
        internal static string PortModbusTcp {
            get {
                return ResourceManager.GetString("PortModbusTcp", resourceCulture);
            }
        }
        
        internal static string RealTimeMonitorFileNumberColumnTitle {
            get {
                return ResourceManager.GetString("RealTimeMonitorFileNumberColumnTitle", resourceCulture);
            }
        }
        
        internal static string RegexChaptureGroupNumberString01 {
            get {
                return ResourceManager.GetString("RegexChaptureGroupNumberString01", resourceCulture);
            }
        }
        
        internal static string RegexChaptureGroupNumberString02 {
            get {
                return ResourceManager.GetString("RegexChaptureGroupNumberString02", resourceCulture);
            }
        }
        
        internal static string RegexChaptureGroupNumberString03 {
            get {
                return ResourceManager.GetString("RegexChaptureGroupNumberString03", resourceCulture);
            }
        }
        
        internal static string RegexPatternString001 {
            get {
                return ResourceManager.GetString("RegexPatternString001", resourceCulture);
            }
        }
        
        internal static string RegexPatternString002 {
            get {
                return ResourceManager.GetString("RegexPatternString002", resourceCulture);
            }
        }
        
        internal static string RegexPatternString003 {
            get {
                return ResourceManager.GetString("RegexPatternString003", resourceCulture);
            }
        }
        
        internal static string RegexPatternString004 {
            get {
                return ResourceManager.GetString("RegexPatternString004", resourceCulture);
            }
        }
        
        internal static string RegexPatternString005 {
            get {
                return ResourceManager.GetString("RegexPatternString005", resourceCulture);
            }
        }
        
        internal static string RegexPatternString006 {
            get {
                return ResourceManager.GetString("RegexPatternString006", resourceCulture);
            }
        }
        
        internal static string RegexPatternString007 {
            get {
                return ResourceManager.GetString("RegexPatternString007", resourceCulture);
            }
        }
        
        internal static string RegexPatternString010 {
            get {
                return ResourceManager.GetString("RegexPatternString010", resourceCulture);
            }
        }
        
        internal static string RegexPatternString011 {
            get {
                return ResourceManager.GetString("RegexPatternString011", resourceCulture);
            }
        }
        
        internal static string RegexPatternString012 {
            get {
                return ResourceManager.GetString("RegexPatternString012", resourceCulture);
            }
        }
        
        internal static string RegexPatternString013 {
            get {
                return ResourceManager.GetString("RegexPatternString013", resourceCulture);
            }
        }
        
        internal static string RegexPatternString014 {
            get {
                return ResourceManager.GetString("RegexPatternString014", resourceCulture);
            }
        }
        
        internal static string RegexPatternString015 {
            get {
                return ResourceManager.GetString("RegexPatternString015", resourceCulture);
            }
        }
        
        internal static string RegexPatternString016 {
            get {
                return ResourceManager.GetString("RegexPatternString016", resourceCulture);
            }
        }
        
        internal static string RegexPatternString017 {
            get {
                return ResourceManager.GetString("RegexPatternString017", resourceCulture);
            }
        }
        
        internal static string RegexPatternString018 {
            get {
                return ResourceManager.GetString("RegexPatternString018", resourceCulture);
            }
        }
        
        internal static string RegexPatternString019 {
            get {
                return ResourceManager.GetString("RegexPatternString019", resourceCulture);
            }
        }
        
        internal static string RegexPatternString020 {
            get {
                return ResourceManager.GetString("RegexPatternString020", resourceCulture);
            }
        }
        
        internal static string RegexPatternString021 {
            get {
                return ResourceManager.GetString("RegexPatternString021", resourceCulture);
            }
        }
        
        internal static string RegexPatternString022 {
            get {
                return ResourceManager.GetString("RegexPatternString022", resourceCulture);
            }
        }
        
        internal static string RegexPatternString023 {
            get {
                return ResourceManager.GetString("RegexPatternString023", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringBinary {
            get {
                return ResourceManager.GetString("RegexPatternStringBinary", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringBinaryUnder32 {
            get {
                return ResourceManager.GetString("RegexPatternStringBinaryUnder32", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringDecimalUnsigned {
            get {
                return ResourceManager.GetString("RegexPatternStringDecimalUnsigned", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringEasyProgramStepList {
            get {
                return ResourceManager.GetString("RegexPatternStringEasyProgramStepList", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringHexadecimal {
            get {
                return ResourceManager.GetString("RegexPatternStringHexadecimal", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringHexadecimalLength01 {
            get {
                return ResourceManager.GetString("RegexPatternStringHexadecimalLength01", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringHexadecimalLength02 {
            get {
                return ResourceManager.GetString("RegexPatternStringHexadecimalLength02", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringHexadecimalLength04 {
            get {
                return ResourceManager.GetString("RegexPatternStringHexadecimalLength04", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringHexadecimalLength08 {
            get {
                return ResourceManager.GetString("RegexPatternStringHexadecimalLength08", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringHexadecimalLength20 {
            get {
                return ResourceManager.GetString("RegexPatternStringHexadecimalLength20", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringHexadecimalLength32 {
            get {
                return ResourceManager.GetString("RegexPatternStringHexadecimalLength32", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringInformationVersion {
            get {
                return ResourceManager.GetString("RegexPatternStringInformationVersion", resourceCulture);
            }
        }
        
        internal static string RegexPatternStringIpAddress {
            get {
                return ResourceManager.GetString("RegexPatternStringIpAddress", resourceCulture);
            }
        }
        
        internal static string ReservePrefix {
            get {
                return ResourceManager.GetString("ReservePrefix", resourceCulture);
            }
        }
        
        internal static string SqlString001 {
            get {
                return ResourceManager.GetString("SqlString001", resourceCulture);
            }
        }
        
        internal static string SqlString002 {
            get {
                return ResourceManager.GetString("SqlString002", resourceCulture);
            }
        }
        
        internal static string SqlString003 {
            get {
                return ResourceManager.GetString("SqlString003", resourceCulture);
            }
        }
        
        internal static string SqlString004 {
            get {
                return ResourceManager.GetString("SqlString004", resourceCulture);
            }
        }
        
        internal static string SqlString005 {
            get {
                return ResourceManager.GetString("SqlString005", resourceCulture);
            }
        }
        
        internal static string SqlString006 {
            get {
                return ResourceManager.GetString("SqlString006", resourceCulture);
            }
        }
        
        internal static string SqlString007 {
            get {
                return ResourceManager.GetString("SqlString007", resourceCulture);
            }
        }
        
        internal static string SqlString008 {
            get {
                return ResourceManager.GetString("SqlString008", resourceCulture);
            }
        }
        
        internal static string SqlString009 {
            get {
                return ResourceManager.GetString("SqlString009", resourceCulture);
            }
        }
        
        internal static string SqlString010 {
            get {
                return ResourceManager.GetString("SqlString010", resourceCulture);
            }
        }
        
        internal static string SqlString011 {
            get {
                return ResourceManager.GetString("SqlString011", resourceCulture);
            }
        }
        
        internal static string SqlString012 {
            get {
                return ResourceManager.GetString("SqlString012", resourceCulture);
            }
        }
        
        internal static string SqlString013 {
            get {
                return ResourceManager.GetString("SqlString013", resourceCulture);
            }
        }
        
        internal static string SqlString014 {
            get {
                return ResourceManager.GetString("SqlString014", resourceCulture);
            }
        }
        
        internal static string SqlString015 {
            get {
                return ResourceManager.GetString("SqlString015", resourceCulture);
            }
        }
        
        internal static string SqlString016 {
            get {
                return ResourceManager.GetString("SqlString016", resourceCulture);
            }
        }
        
        internal static string SqlString017 {
            get {
                return ResourceManager.GetString("SqlString017", resourceCulture);
            }
        }
        
        internal static string SqlString018 {
            get {
                return ResourceManager.GetString("SqlString018", resourceCulture);
            }
        }
        
        internal static string SqlString019 {
            get {
                return ResourceManager.GetString("SqlString019", resourceCulture);
            }
        }
        
        internal static string SqlString020 {
            get {
                return ResourceManager.GetString("SqlString020", resourceCulture);
            }
        }
        
        internal static string SqlString021 {
            get {
                return ResourceManager.GetString("SqlString021", resourceCulture);
            }
        }
        
        internal static string SqlString022 {
            get {
                return ResourceManager.GetString("SqlString022", resourceCulture);
            }
        }
        
        internal static string SqlString023 {
            get {
                return ResourceManager.GetString("SqlString023", resourceCulture);
            }
        }
        
        internal static string SqlString024 {
            get {
                return ResourceManager.GetString("SqlString024", resourceCulture);
            }
        }
        
        internal static string SqlString025 {
            get {
                return ResourceManager.GetString("SqlString025", resourceCulture);
            }
        }
        
        internal static string SqlString026 {
            get {
                return ResourceManager.GetString("SqlString026", resourceCulture);
            }
        }
        
        internal static string SqlString027 {
            get {
                return ResourceManager.GetString("SqlString027", resourceCulture);
            }
        }
    }
}
