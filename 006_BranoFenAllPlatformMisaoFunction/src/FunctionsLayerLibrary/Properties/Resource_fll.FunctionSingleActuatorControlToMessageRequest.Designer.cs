namespace FunctionsLayerLibrary.Properties {
    internal partial class Resource_fll {
        
        internal static string FunctionSingleActuatorControlStatusPosition {
            get {
                return ResourceManager.GetString("FunctionSingleActuatorControlStatusPosition", resourceCulture);
            }
        }
        
        internal static string FunctionSingleActuatorControlStatusProgram {
            get {
                return ResourceManager.GetString("FunctionSingleActuatorControlStatusProgram", resourceCulture);
            }
        }
        
        internal static string FunctionSingleActuatorControlStatusServo {
            get {
                return ResourceManager.GetString("FunctionSingleActuatorControlStatusServo", resourceCulture);
            }
        }
        
        internal static string FunctionSingleActuatorControlStatusStop {
            get {
                return ResourceManager.GetString("FunctionSingleActuatorControlStatusStop", resourceCulture);
            }
        }
        
        internal static string FunctionSingleActuatorEasyProgramStepListRepeatString {
            get {
                return ResourceManager.GetString("FunctionSingleActuatorEasyProgramStepListRepeatString", resourceCulture);
            }
        }
        
        internal static string FunctionTopControllerMonitorActionModeNetwork {
            get {
                return ResourceManager.GetString("FunctionTopControllerMonitorActionModeNetwork", resourceCulture);
            }
        }
        
        internal static string FunctionTopControllerMonitorActionModeRaw {
            get {
                return ResourceManager.GetString("FunctionTopControllerMonitorActionModeRaw", resourceCulture);
            }
        }
        
        internal static string FunctionTopControllerMonitorActionModeSignal {
            get {
                return ResourceManager.GetString("FunctionTopControllerMonitorActionModeSignal", resourceCulture);
            }
        }
        
        internal static string FunctionTopControllerMonitorInputSignalFixed {
            get {
                return ResourceManager.GetString("FunctionTopControllerMonitorInputSignalFixed", resourceCulture);
            }
        }
        
        internal static string FunctionTopControllerMonitorOutputSignalFixed {
            get {
                return ResourceManager.GetString("FunctionTopControllerMonitorOutputSignalFixed", resourceCulture);
            }
        }
        
        internal static string FunctionTopControllerMonitorTargetSymbolFIx {
            get {
                return ResourceManager.GetString("FunctionTopControllerMonitorTargetSymbolFIx", resourceCulture);
            }
        }
        
        internal static string FunctionTopControllerMonitorTargetSymbolFOx {
            get {
                return ResourceManager.GetString("FunctionTopControllerMonitorTargetSymbolFOx", resourceCulture);
            }
        }
        
        internal static string HexadecimalFormatString001 {
            get {
                return ResourceManager.GetString("HexadecimalFormatString001", resourceCulture);
            }
        }
        
        internal static string HexadecimalFormatString002 {
            get {
                return ResourceManager.GetString("HexadecimalFormatString002", resourceCulture);
            }
        }
        
        internal static string HexadecimalFormatString003 {
            get {
                return ResourceManager.GetString("HexadecimalFormatString003", resourceCulture);
            }
        }
        
        internal static string HexadecimalFormatString004 {
            get {
                return ResourceManager.GetString("HexadecimalFormatString004", resourceCulture);
            }
        }
        
        internal static string HexadecimalFormatString005 {
            get {
                return ResourceManager.GetString("HexadecimalFormatString005", resourceCulture);
            }
        }
        
        internal static string HexadecimalFormatString006 {
            get {
                return ResourceManager.GetString("HexadecimalFormatString006", resourceCulture);
            }
        }
        
        internal static string HomeReturnDirectionClockWise {
            get {
                return ResourceManager.GetString("HomeReturnDirectionClockWise", resourceCulture);
            }
        }
        
        internal static string HomeReturnDirectionCounterClockWise {
            get {
                return ResourceManager.GetString("HomeReturnDirectionCounterClockWise", resourceCulture);
            }
        }
        
        internal static string IdentifierFileHeaderAddressSlaveOld {
            get {
                return ResourceManager.GetString("IdentifierFileHeaderAddressSlaveOld", resourceCulture);
            }
        }
        
        internal static string IdentifierFileHeaderInformationCreatedFileOld {
            get {
                return ResourceManager.GetString("IdentifierFileHeaderInformationCreatedFileOld", resourceCulture);
            }
        }
        
        internal static string IdFunctionApplication {
            get {
                return ResourceManager.GetString("IdFunctionApplication", resourceCulture);
            }
        }
        
        internal static string IdFunctionGui {
            get {
                return ResourceManager.GetString("IdFunctionGui", resourceCulture);
            }
        }
        
        internal static string LogMessageError001 {
            get {
                return ResourceManager.GetString("LogMessageError001", resourceCulture);
            }
        }
        
        internal static string LogMessageError002 {
            get {
                return ResourceManager.GetString("LogMessageError002", resourceCulture);
            }
        }
        
        internal static string LogMessageError003 {
            get {
                return ResourceManager.GetString("LogMessageError003", resourceCulture);
            }
        }
        
        internal static string MessageCode010101 {
            get {
                return ResourceManager.GetString("MessageCode010101", resourceCulture);
            }
        }
        
        internal static string MessageCode040301 {
            get {
                return ResourceManager.GetString("MessageCode040301", resourceCulture);
            }
        }
        
        internal static string MessageCode040302 {
            get {
                return ResourceManager.GetString("MessageCode040302", resourceCulture);
            }
        }
        
        internal static string MessageCode040303 {
            get {
                return ResourceManager.GetString("MessageCode040303", resourceCulture);
            }
        }
        
        internal static string MessageCode040304 {
            get {
                return ResourceManager.GetString("MessageCode040304", resourceCulture);
            }
        }
        
        internal static string MessageCode040305 {
            get {
                return ResourceManager.GetString("MessageCode040305", resourceCulture);
            }
        }
        
        internal static string MessageCode040306 {
            get {
                return ResourceManager.GetString("MessageCode040306", resourceCulture);
            }
        }
        
        internal static string MessageCode040307 {
            get {
                return ResourceManager.GetString("MessageCode040307", resourceCulture);
            }
        }
        
        internal static string MessageCode050301 {
            get {
                return ResourceManager.GetString("MessageCode050301", resourceCulture);
            }
        }
        
        internal static string MessageCode050302 {
            get {
                return ResourceManager.GetString("MessageCode050302", resourceCulture);
            }
        }
        
        internal static string MessageCode050303 {
            get {
                return ResourceManager.GetString("MessageCode050303", resourceCulture);
            }
        }
        
        internal static string MessageCode0C0102 {
            get {
                return ResourceManager.GetString("MessageCode0C0102", resourceCulture);
            }
        }
        
        internal static string MessageCode0C0301 {
            get {
                return ResourceManager.GetString("MessageCode0C0301", resourceCulture);
            }
        }
        
        internal static string MessageCode400101 {
            get {
                return ResourceManager.GetString("MessageCode400101", resourceCulture);
            }
        }
        
        internal static string MessageCode810301 {
            get {
                return ResourceManager.GetString("MessageCode810301", resourceCulture);
            }
        }
        
        internal static string MessageCode810302 {
            get {
                return ResourceManager.GetString("MessageCode810302", resourceCulture);
            }
        }
        
        internal static string MessageCode810303 {
            get {
                return ResourceManager.GetString("MessageCode810303", resourceCulture);
            }
        }
        
        internal static string MessageCode810304 {
            get {
                return ResourceManager.GetString("MessageCode810304", resourceCulture);
            }
        }
        
        internal static string MessageCode840301 {
            get {
                return ResourceManager.GetString("MessageCode840301", resourceCulture);
            }
        }
        
        internal static string MessageCode840302 {
            get {
                return ResourceManager.GetString("MessageCode840302", resourceCulture);
            }
        }
        
        internal static string MessageCode910101 {
            get {
                return ResourceManager.GetString("MessageCode910101", resourceCulture);
            }
        }
        
        internal static string MessageCode910301 {
            get {
                return ResourceManager.GetString("MessageCode910301", resourceCulture);
            }
        }
        
        internal static string MessageCode910302 {
            get {
                return ResourceManager.GetString("MessageCode910302", resourceCulture);
            }
        }
        
        internal static string MessageCode910305 {
            get {
                return ResourceManager.GetString("MessageCode910305", resourceCulture);
            }
        }
        
        internal static string MessageCode910306 {
            get {
                return ResourceManager.GetString("MessageCode910306", resourceCulture);
            }
        }
        
        internal static string MessageCode920102 {
            get {
                return ResourceManager.GetString("MessageCode920102", resourceCulture);
            }
        }
        
        internal static string MessageCode920103 {
            get {
                return ResourceManager.GetString("MessageCode920103", resourceCulture);
            }
        }
        
        internal static string MessageCode920301 {
            get {
                return ResourceManager.GetString("MessageCode920301", resourceCulture);
            }
        }
        
        internal static string MessageCode920302 {
            get {
                return ResourceManager.GetString("MessageCode920302", resourceCulture);
            }
        }
        
        internal static string MessageCode920303 {
            get {
                return ResourceManager.GetString("MessageCode920303", resourceCulture);
            }
        }
        
        internal static string MessageCode940301 {
            get {
                return ResourceManager.GetString("MessageCode940301", resourceCulture);
            }
        }
        
        internal static string MessageCode940302 {
            get {
                return ResourceManager.GetString("MessageCode940302", resourceCulture);
            }
        }
        
        internal static string MessageCode9A0301 {
            get {
                return ResourceManager.GetString("MessageCode9A0301", resourceCulture);
            }
        }
        
        internal static string MessageCodeC00302 {
            get {
                return ResourceManager.GetString("MessageCodeC00302", resourceCulture);
            }
        }
        
        internal static string MessageCodeC00303 {
            get {
                return ResourceManager.GetString("MessageCodeC00303", resourceCulture);
            }
        }
        
        internal static string MessageCodeC00401 {
            get {
                return ResourceManager.GetString("MessageCodeC00401", resourceCulture);
            }
        }
        
        internal static string MessageRequestAbort {
            get {
                return ResourceManager.GetString("MessageRequestAbort", resourceCulture);
            }
        }
        
        internal static string MessageRequestAborted {
            get {
                return ResourceManager.GetString("MessageRequestAborted", resourceCulture);
            }
        }
        
        internal static string MessageRequestAction {
            get {
                return ResourceManager.GetString("MessageRequestAction", resourceCulture);
            }
        }
        
        internal static string MessageRequestActuator {
            get {
                return ResourceManager.GetString("MessageRequestActuator", resourceCulture);
            }
        }
        
        internal static string MessageRequestActuatorInformation {
            get {
                return ResourceManager.GetString("MessageRequestActuatorInformation", resourceCulture);
            }
        }
        
        internal static string MessageRequestAdd {
            get {
                return ResourceManager.GetString("MessageRequestAdd", resourceCulture);
            }
        }
        
        internal static string MessageRequestAddress {
            get {
                return ResourceManager.GetString("MessageRequestAddress", resourceCulture);
            }
        }
        
        internal static string MessageRequestAlarm {
            get {
                return ResourceManager.GetString("MessageRequestAlarm", resourceCulture);
            }
        }
        
        internal static string MessageRequestAlarmed {
            get {
                return ResourceManager.GetString("MessageRequestAlarmed", resourceCulture);
            }
        }
        
        internal static string MessageRequestAllocation {
            get {
                return ResourceManager.GetString("MessageRequestAllocation", resourceCulture);
            }
        }
        
        internal static string MessageRequestApplication {
            get {
                return ResourceManager.GetString("MessageRequestApplication", resourceCulture);
            }
        }
        
        internal static string MessageRequestApproval {
            get {
                return ResourceManager.GetString("MessageRequestApproval", resourceCulture);
            }
        }
        
        internal static string MessageRequestArea {
            get {
                return ResourceManager.GetString("MessageRequestArea", resourceCulture);
            }
        }
        
        internal static string MessageRequestAsk {
            get {
                return ResourceManager.GetString("MessageRequestAsk", resourceCulture);
            }
        }
        
        internal static string MessageRequestAttribute {
            get {
                return ResourceManager.GetString("MessageRequestAttribute", resourceCulture);
            }
        }
        
        internal static string MessageRequestAxis {
            get {
                return ResourceManager.GetString("MessageRequestAxis", resourceCulture);
            }
        }
        
        internal static string MessageRequestAxisNumber {
            get {
                return ResourceManager.GetString("MessageRequestAxisNumber", resourceCulture);
            }
        }
        
        internal static string MessageRequestBackup {
            get {
                return ResourceManager.GetString("MessageRequestBackup", resourceCulture);
            }
        }
        
        internal static string MessageRequestBase {
            get {
                return ResourceManager.GetString("MessageRequestBase", resourceCulture);
            }
        }
        
        internal static string MessageRequestBaseControlBand {
            get {
                return ResourceManager.GetString("MessageRequestBaseControlBand", resourceCulture);
            }
        }
        
        internal static string MessageRequestBit {
            get {
                return ResourceManager.GetString("MessageRequestBit", resourceCulture);
            }
        }
        
        internal static string MessageRequestBrake {
            get {
                return ResourceManager.GetString("MessageRequestBrake", resourceCulture);
            }
        }
        
        internal static string MessageRequestBrakeForceRelease {
            get {
                return ResourceManager.GetString("MessageRequestBrakeForceRelease", resourceCulture);
            }
        }
        
        internal static string MessageRequestBranch {
            get {
                return ResourceManager.GetString("MessageRequestBranch", resourceCulture);
            }
        }
        
        internal static string MessageRequestBuen {
            get {
                return ResourceManager.GetString("MessageRequestBuen", resourceCulture);
            }
        }
        
        internal static string MessageRequestBuffering {
            get {
                return ResourceManager.GetString("MessageRequestBuffering", resourceCulture);
            }
        }
        
        internal static string MessageRequestBundle {
            get {
                return ResourceManager.GetString("MessageRequestBundle", resourceCulture);
            }
        }
        
        internal static string MessageRequestCalculate {
            get {
                return ResourceManager.GetString("MessageRequestCalculate", resourceCulture);
            }
        }
        
        internal static string MessageRequestCalibrate {
            get {
                return ResourceManager.GetString("MessageRequestCalibrate", resourceCulture);
            }
        }
        
        internal static string MessageRequestCalibrated {
            get {
                return ResourceManager.GetString("MessageRequestCalibrated", resourceCulture);
            }
        }
        
        internal static string MessageRequestCategoryMotor {
            get {
                return ResourceManager.GetString("MessageRequestCategoryMotor", resourceCulture);
            }
        }
        
        internal static string MessageRequestChange {
            get {
                return ResourceManager.GetString("MessageRequestChange", resourceCulture);
            }
        }
        
        internal static string MessageRequestCheck {
            get {
                return ResourceManager.GetString("MessageRequestCheck", resourceCulture);
            }
        }
        
        internal static string MessageRequestChecked {
            get {
                return ResourceManager.GetString("MessageRequestChecked", resourceCulture);
            }
        }
        
        internal static string MessageRequestClear {
            get {
                return ResourceManager.GetString("MessageRequestClear", resourceCulture);
            }
        }
        
        internal static string MessageRequestCleared {
            get {
                return ResourceManager.GetString("MessageRequestCleared", resourceCulture);
            }
        }
        
        internal static string MessageRequestClearing {
            get {
                return ResourceManager.GetString("MessageRequestClearing", resourceCulture);
            }
        }
        
        internal static string MessageRequestCodeModel {
            get {
                return ResourceManager.GetString("MessageRequestCodeModel", resourceCulture);
            }
        }
        
        internal static string MessageRequestCommunicate {
            get {
                return ResourceManager.GetString("MessageRequestCommunicate", resourceCulture);
            }
        }
        
        internal static string MessageRequestCommunicated {
            get {
                return ResourceManager.GetString("MessageRequestCommunicated", resourceCulture);
            }
        }
        
        internal static string MessageRequestCommunication {
            get {
                return ResourceManager.GetString("MessageRequestCommunication", resourceCulture);
            }
        }
        
        internal static string MessageRequestConnect {
            get {
                return ResourceManager.GetString("MessageRequestConnect", resourceCulture);
            }
        }
        
        internal static string MessageRequestConnected {
            get {
                return ResourceManager.GetString("MessageRequestConnected", resourceCulture);
            }
        }
        
        internal static string MessageRequestConnecting {
            get {
                return ResourceManager.GetString("MessageRequestConnecting", resourceCulture);
            }
        }
        
        internal static string MessageRequestConnection {
            get {
                return ResourceManager.GetString("MessageRequestConnection", resourceCulture);
            }
        }
        
        internal static string MessageRequestContinuous {
            get {
                return ResourceManager.GetString("MessageRequestContinuous", resourceCulture);
            }
        }
        
        internal static string MessageRequestConversion {
            get {
                return ResourceManager.GetString("MessageRequestConversion", resourceCulture);
            }
        }
        
        internal static string MessageRequestConvert {
            get {
                return ResourceManager.GetString("MessageRequestConvert", resourceCulture);
            }
        }
        
        internal static string MessageRequestCountRecord {
            get {
                return ResourceManager.GetString("MessageRequestCountRecord", resourceCulture);
            }
        }
        
        internal static string MessageRequestCustomize {
            get {
                return ResourceManager.GetString("MessageRequestCustomize", resourceCulture);
            }
        }
        
        internal static string MessageRequestCycletime {
            get {
                return ResourceManager.GetString("MessageRequestCycletime", resourceCulture);
            }
        }
        
        internal static string MessageRequestData {
            get {
                return ResourceManager.GetString("MessageRequestData", resourceCulture);
            }
        }
        
        internal static string MessageRequestDependencies {
            get {
                return ResourceManager.GetString("MessageRequestDependencies", resourceCulture);
            }
        }
        
        internal static string MessageRequestDetail {
            get {
                return ResourceManager.GetString("MessageRequestDetail", resourceCulture);
            }
        }
        
        internal static string MessageRequestDiagnosis {
            get {
                return ResourceManager.GetString("MessageRequestDiagnosis", resourceCulture);
            }
        }
        
        internal static string MessageRequestDisconnect {
            get {
                return ResourceManager.GetString("MessageRequestDisconnect", resourceCulture);
            }
        }
        
        internal static string MessageRequestDisconnected {
            get {
                return ResourceManager.GetString("MessageRequestDisconnected", resourceCulture);
            }
        }
        
        internal static string MessageRequestDisconnection {
            get {
                return ResourceManager.GetString("MessageRequestDisconnection", resourceCulture);
            }
        }
        
        internal static string MessageRequestDistance {
            get {
                return ResourceManager.GetString("MessageRequestDistance", resourceCulture);
            }
        }
        
        internal static string MessageRequestDriveRecorder {
            get {
                return ResourceManager.GetString("MessageRequestDriveRecorder", resourceCulture);
            }
        }
        
        internal static string MessageRequestDriverStatus {
            get {
                return ResourceManager.GetString("MessageRequestDriverStatus", resourceCulture);
            }
        }
        
        internal static string MessageRequestEasy {
            get {
                return ResourceManager.GetString("MessageRequestEasy", resourceCulture);
            }
        }
        
        internal static string MessageRequestEnable {
            get {
                return ResourceManager.GetString("MessageRequestEnable", resourceCulture);
            }
        }
        
        internal static string MessageRequestEncoder {
            get {
                return ResourceManager.GetString("MessageRequestEncoder", resourceCulture);
            }
        }
        
        internal static string MessageRequestError {
            get {
                return ResourceManager.GetString("MessageRequestError", resourceCulture);
            }
        }
        
        internal static string MessageRequestEthernet {
            get {
                return ResourceManager.GetString("MessageRequestEthernet", resourceCulture);
            }
        }
        
        internal static string MessageRequestExtension {
            get {
                return ResourceManager.GetString("MessageRequestExtension", resourceCulture);
            }
        }
        
        internal static string MessageRequestFailure {
            get {
                return ResourceManager.GetString("MessageRequestFailure", resourceCulture);
            }
        }
        
        internal static string MessageRequestFalse {
            get {
                return ResourceManager.GetString("MessageRequestFalse", resourceCulture);
            }
        }
        
        internal static string MessageRequestFastest {
            get {
                return ResourceManager.GetString("MessageRequestFastest", resourceCulture);
            }
        }
        
        internal static string MessageRequestFile {
            get {
                return ResourceManager.GetString("MessageRequestFile", resourceCulture);
            }
        }
        
        internal static string MessageRequestForce {
            get {
                return ResourceManager.GetString("MessageRequestForce", resourceCulture);
            }
        }
        
        internal static string MessageRequestFormat {
            get {
                return ResourceManager.GetString("MessageRequestFormat", resourceCulture);
            }
        }
        
        internal static string MessageRequestFunction {
            get {
                return ResourceManager.GetString("MessageRequestFunction", resourceCulture);
            }
        }
        
        internal static string MessageRequestGeneral {
            get {
                return ResourceManager.GetString("MessageRequestGeneral", resourceCulture);
            }
        }
        
        internal static string MessageRequestGenerate {
            get {
                return ResourceManager.GetString("MessageRequestGenerate", resourceCulture);
            }
        }
        
        internal static string MessageRequestGet {
            get {
                return ResourceManager.GetString("MessageRequestGet", resourceCulture);
            }
        }
        
        internal static string MessageRequestGetting {
            get {
                return ResourceManager.GetString("MessageRequestGetting", resourceCulture);
            }
        }
        
        internal static string MessageRequestGot {
            get {
                return ResourceManager.GetString("MessageRequestGot", resourceCulture);
            }
        }
        
        internal static string MessageRequestGui {
            get {
                return ResourceManager.GetString("MessageRequestGui", resourceCulture);
            }
        }
        
        internal static string MessageRequestHardware {
            get {
                return ResourceManager.GetString("MessageRequestHardware", resourceCulture);
            }
        }
        
        internal static string MessageRequestHome {
            get {
                return ResourceManager.GetString("MessageRequestHome", resourceCulture);
            }
        }
        
        internal static string MessageRequestIdentification {
            get {
                return ResourceManager.GetString("MessageRequestIdentification", resourceCulture);
            }
        }
        
        internal static string MessageRequestIdle {
            get {
                return ResourceManager.GetString("MessageRequestIdle", resourceCulture);
            }
        }
        
        internal static string MessageRequestInching {
            get {
                return ResourceManager.GetString("MessageRequestInching", resourceCulture);
            }
        }
        
        internal static string MessageRequestInformation {
            get {
                return ResourceManager.GetString("MessageRequestInformation", resourceCulture);
            }
        }
        
        internal static string MessageRequestInitialize {
            get {
                return ResourceManager.GetString("MessageRequestInitialize", resourceCulture);
            }
        }
        
        internal static string MessageRequestInput {
            get {
                return ResourceManager.GetString("MessageRequestInput", resourceCulture);
            }
        }
        
        internal static string MessageRequestInternal {
            get {
                return ResourceManager.GetString("MessageRequestInternal", resourceCulture);
            }
        }
        
        internal static string MessageRequestInvalidate {
            get {
                return ResourceManager.GetString("MessageRequestInvalidate", resourceCulture);
            }
        }
        
        internal static string MessageRequestInvalidated {
            get {
                return ResourceManager.GetString("MessageRequestInvalidated", resourceCulture);
            }
        }
        
        internal static string MessageRequestIo {
            get {
                return ResourceManager.GetString("MessageRequestIo", resourceCulture);
            }
        }
        
        internal static string MessageRequestItem {
            get {
                return ResourceManager.GetString("MessageRequestItem", resourceCulture);
            }
        }
        
        internal static string MessageRequestJog {
            get {
                return ResourceManager.GetString("MessageRequestJog", resourceCulture);
            }
        }
        
        internal static string MessageRequestJogSwitch {
            get {
                return ResourceManager.GetString("MessageRequestJogSwitch", resourceCulture);
            }
        }
        
        internal static string MessageRequestList {
            get {
                return ResourceManager.GetString("MessageRequestList", resourceCulture);
            }
        }
        
        internal static string MessageRequestLoadcell {
            get {
                return ResourceManager.GetString("MessageRequestLoadcell", resourceCulture);
            }
        }
        
        internal static string MessageRequestLoadSetting {
            get {
                return ResourceManager.GetString("MessageRequestLoadSetting", resourceCulture);
            }
        }
        
        internal static string MessageRequestLocal {
            get {
                return ResourceManager.GetString("MessageRequestLocal", resourceCulture);
            }
        }
        
        internal static string MessageRequestLog {
            get {
                return ResourceManager.GetString("MessageRequestLog", resourceCulture);
            }
        }
        
        internal static string MessageRequestMachine {
            get {
                return ResourceManager.GetString("MessageRequestMachine", resourceCulture);
            }
        }
        
        internal static string MessageRequestMaintenance {
            get {
                return ResourceManager.GetString("MessageRequestMaintenance", resourceCulture);
            }
        }
        
        internal static string MessageRequestMemo {
            get {
                return ResourceManager.GetString("MessageRequestMemo", resourceCulture);
            }
        }
        
        internal static string MessageRequestMemory {
            get {
                return ResourceManager.GetString("MessageRequestMemory", resourceCulture);
            }
        }
        
        internal static string MessageRequestMode {
            get {
                return ResourceManager.GetString("MessageRequestMode", resourceCulture);
            }
        }
        
        internal static string MessageRequestModeDrive {
            get {
                return ResourceManager.GetString("MessageRequestModeDrive", resourceCulture);
            }
        }
        
        internal static string MessageRequestMonitor {
            get {
                return ResourceManager.GetString("MessageRequestMonitor", resourceCulture);
            }
        }
        
        internal static string MessageRequestMonitorModeAction {
            get {
                return ResourceManager.GetString("MessageRequestMonitorModeAction", resourceCulture);
            }
        }
        
        internal static string MessageRequestMove {
            get {
                return ResourceManager.GetString("MessageRequestMove", resourceCulture);
            }
        }
        
        internal static string MessageRequestName {
            get {
                return ResourceManager.GetString("MessageRequestName", resourceCulture);
            }
        }
        
        internal static string MessageRequestNew {
            get {
                return ResourceManager.GetString("MessageRequestNew", resourceCulture);
            }
        }
        
        internal static string MessageRequestNoise {
            get {
                return ResourceManager.GetString("MessageRequestNoise", resourceCulture);
            }
        }
        
        internal static string MessageRequestNormal {
            get {
                return ResourceManager.GetString("MessageRequestNormal", resourceCulture);
            }
        }
        
        internal static string MessageRequestNotice {
            get {
                return ResourceManager.GetString("MessageRequestNotice", resourceCulture);
            }
        }
        
        internal static string MessageRequestNow {
            get {
                return ResourceManager.GetString("MessageRequestNow", resourceCulture);
            }
        }
        
        internal static string MessageRequestNumberInformation {
            get {
                return ResourceManager.GetString("MessageRequestNumberInformation", resourceCulture);
            }
        }
        
        internal static string MessageRequestOccur {
            get {
                return ResourceManager.GetString("MessageRequestOccur", resourceCulture);
            }
        }
        
        internal static string MessageRequestOff {
            get {
                return ResourceManager.GetString("MessageRequestOff", resourceCulture);
            }
        }
        
        internal static string MessageRequestOffboardtuning {
            get {
                return ResourceManager.GetString("MessageRequestOffboardtuning", resourceCulture);
            }
        }
        
        internal static string MessageRequestOn {
            get {
                return ResourceManager.GetString("MessageRequestOn", resourceCulture);
            }
        }
        
        internal static string MessageRequestOperate {
            get {
                return ResourceManager.GetString("MessageRequestOperate", resourceCulture);
            }
        }
        
        internal static string MessageRequestOperated {
            get {
                return ResourceManager.GetString("MessageRequestOperated", resourceCulture);
            }
        }
        
        internal static string MessageRequestOperating {
            get {
                return ResourceManager.GetString("MessageRequestOperating", resourceCulture);
            }
        }
        
        internal static string MessageRequestOptionUnit {
            get {
                return ResourceManager.GetString("MessageRequestOptionUnit", resourceCulture);
            }
        }
        
        internal static string MessageRequestOther {
            get {
                return ResourceManager.GetString("MessageRequestOther", resourceCulture);
            }
        }
        
        internal static string MessageRequestOutput {
            get {
                return ResourceManager.GetString("MessageRequestOutput", resourceCulture);
            }
        }
        
        internal static string MessageRequestOverwrite {
            get {
                return ResourceManager.GetString("MessageRequestOverwrite", resourceCulture);
            }
        }
        
        internal static string MessageRequestOwn {
            get {
                return ResourceManager.GetString("MessageRequestOwn", resourceCulture);
            }
        }
        
        internal static string MessageRequestPairing {
            get {
                return ResourceManager.GetString("MessageRequestPairing", resourceCulture);
            }
        }
        
        internal static string MessageRequestParameter {
            get {
                return ResourceManager.GetString("MessageRequestParameter", resourceCulture);
            }
        }
        
        internal static string MessageRequestPeriod {
            get {
                return ResourceManager.GetString("MessageRequestPeriod", resourceCulture);
            }
        }
        
        internal static string MessageRequestPio {
            get {
                return ResourceManager.GetString("MessageRequestPio", resourceCulture);
            }
        }
        
        internal static string MessageRequestPlanRecommend {
            get {
                return ResourceManager.GetString("MessageRequestPlanRecommend", resourceCulture);
            }
        }
        
        internal static string MessageRequestPosition {
            get {
                return ResourceManager.GetString("MessageRequestPosition", resourceCulture);
            }
        }
        
        internal static string MessageRequestPositionEnd {
            get {
                return ResourceManager.GetString("MessageRequestPositionEnd", resourceCulture);
            }
        }
        
        internal static string MessageRequestPowerSupply {
            get {
                return ResourceManager.GetString("MessageRequestPowerSupply", resourceCulture);
            }
        }
        
        internal static string MessageRequestPrepare {
            get {
                return ResourceManager.GetString("MessageRequestPrepare", resourceCulture);
            }
        }
        
        internal static string MessageRequestPrepared {
            get {
                return ResourceManager.GetString("MessageRequestPrepared", resourceCulture);
            }
        }
        
        internal static string MessageRequestPreparing {
            get {
                return ResourceManager.GetString("MessageRequestPreparing", resourceCulture);
            }
        }
        
        internal static string MessageRequestPress {
            get {
                return ResourceManager.GetString("MessageRequestPress", resourceCulture);
            }
        }
        
        internal static string MessageRequestProgram {
            get {
                return ResourceManager.GetString("MessageRequestProgram", resourceCulture);
            }
        }
        
        internal static string MessageRequestProperty {
            get {
                return ResourceManager.GetString("MessageRequestProperty", resourceCulture);
            }
        }
        
        internal static string MessageRequestPulse {
            get {
                return ResourceManager.GetString("MessageRequestPulse", resourceCulture);
            }
        }
        
        internal static string MessageRequestRealtime {
            get {
                return ResourceManager.GetString("MessageRequestRealtime", resourceCulture);
            }
        }
        
        internal static string MessageRequestRecord {
            get {
                return ResourceManager.GetString("MessageRequestRecord", resourceCulture);
            }
        }
        
        internal static string MessageRequestRegister {
            get {
                return ResourceManager.GetString("MessageRequestRegister", resourceCulture);
            }
        }
        
        internal static string MessageRequestRegisters {
            get {
                return ResourceManager.GetString("MessageRequestRegisters", resourceCulture);
            }
        }
        
        internal static string MessageRequestRelay {
            get {
                return ResourceManager.GetString("MessageRequestRelay", resourceCulture);
            }
        }
        
        internal static string MessageRequestRelease {
            get {
                return ResourceManager.GetString("MessageRequestRelease", resourceCulture);
            }
        }
        
        internal static string MessageRequestReserve {
            get {
                return ResourceManager.GetString("MessageRequestReserve", resourceCulture);
            }
        }
        
        internal static string MessageRequestReset {
            get {
                return ResourceManager.GetString("MessageRequestReset", resourceCulture);
            }
        }
        
        internal static string MessageRequestReseted {
            get {
                return ResourceManager.GetString("MessageRequestReseted", resourceCulture);
            }
        }
        
        internal static string MessageRequestResetting {
            get {
                return ResourceManager.GetString("MessageRequestResetting", resourceCulture);
            }
        }
        
        internal static string MessageRequestRestoration {
            get {
                return ResourceManager.GetString("MessageRequestRestoration", resourceCulture);
            }
        }
        
        internal static string MessageRequestRotate {
            get {
                return ResourceManager.GetString("MessageRequestRotate", resourceCulture);
            }
        }
        
        internal static string MessageRequestRoute {
            get {
                return ResourceManager.GetString("MessageRequestRoute", resourceCulture);
            }
        }
        
        internal static string MessageRequestSafety {
            get {
                return ResourceManager.GetString("MessageRequestSafety", resourceCulture);
            }
        }
        
        internal static string MessageRequestSearch {
            get {
                return ResourceManager.GetString("MessageRequestSearch", resourceCulture);
            }
        }
        
        internal static string MessageRequestSearched {
            get {
                return ResourceManager.GetString("MessageRequestSearched", resourceCulture);
            }
        }
    }
}
