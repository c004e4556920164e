namespace TeachingSoftware.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ResourceApplicationControl {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceApplicationControl() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TeachingSoftware.Properties.ResourceApplicationControl", typeof(ResourceApplicationControl).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、
        ///   現在のスレッドの CurrentUICulture プロパティをすべてのリソース参照に対してオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ApplicationFunctionId {
            get {
                return ResourceManager.GetString("ApplicationFunctionId", resourceCulture);
            }
        }
        
        public static string CommandAbort {
            get {
                return ResourceManager.GetString("CommandAbort", resourceCulture);
            }
        }
        
        public static string CommandCalculate {
            get {
                return ResourceManager.GetString("CommandCalculate", resourceCulture);
            }
        }
        
        public static string CommandCalibrate {
            get {
                return ResourceManager.GetString("CommandCalibrate", resourceCulture);
            }
        }
        
        public static string CommandCheck {
            get {
                return ResourceManager.GetString("CommandCheck", resourceCulture);
            }
        }
        
        public static string CommandClear {
            get {
                return ResourceManager.GetString("CommandClear", resourceCulture);
            }
        }
        
        public static string CommandCommunicate {
            get {
                return ResourceManager.GetString("CommandCommunicate", resourceCulture);
            }
        }
        
        public static string CommandConnect {
            get {
                return ResourceManager.GetString("CommandConnect", resourceCulture);
            }
        }
        
        public static string CommandConvert {
            get {
                return ResourceManager.GetString("CommandConvert", resourceCulture);
            }
        }
        
        public static string CommandDisconnect {
            get {
                return ResourceManager.GetString("CommandDisconnect", resourceCulture);
            }
        }
        
        public static string CommandGet {
            get {
                return ResourceManager.GetString("CommandGet", resourceCulture);
            }
        }
        
        public static string CommandInitialize {
            get {
                return ResourceManager.GetString("CommandInitialize", resourceCulture);
            }
        }
        
        public static string CommandInvalidate {
            get {
                return ResourceManager.GetString("CommandInvalidate", resourceCulture);
            }
        }
        
        public static string CommandOperate {
            get {
                return ResourceManager.GetString("CommandOperate", resourceCulture);
            }
        }
        
        public static string CommandRelease {
            get {
                return ResourceManager.GetString("CommandRelease", resourceCulture);
            }
        }
        
        public static string CommandReserve {
            get {
                return ResourceManager.GetString("CommandReserve", resourceCulture);
            }
        }
        
        public static string CommandReset {
            get {
                return ResourceManager.GetString("CommandReset", resourceCulture);
            }
        }
        
        public static string CommandSearch {
            get {
                return ResourceManager.GetString("CommandSearch", resourceCulture);
            }
        }
        
        public static string CommandSet {
            get {
                return ResourceManager.GetString("CommandSet", resourceCulture);
            }
        }
        
        public static string CommandStart {
            get {
                return ResourceManager.GetString("CommandStart", resourceCulture);
            }
        }
        
        public static string CommandStop {
            get {
                return ResourceManager.GetString("CommandStop", resourceCulture);
            }
        }
        
        public static string CommandSyncronize {
            get {
                return ResourceManager.GetString("CommandSyncronize", resourceCulture);
            }
        }
        
        public static string CommandTransfer {
            get {
                return ResourceManager.GetString("CommandTransfer", resourceCulture);
            }
        }
        
        public static string CommandUpDate {
            get {
                return ResourceManager.GetString("CommandUpDate", resourceCulture);
            }
        }
        
        public static string ExtensionInformationDisabledWrite {
            get {
                return ResourceManager.GetString("ExtensionInformationDisabledWrite", resourceCulture);
            }
        }
        
        public static string FormatForGettingGuid {
            get {
                return ResourceManager.GetString("FormatForGettingGuid", resourceCulture);
            }
        }
        
        public static string IdFunctionSource {
            get {
                return ResourceManager.GetString("IdFunctionSource", resourceCulture);
            }
        }
        
        public static string IdTargetFunction {
            get {
                return ResourceManager.GetString("IdTargetFunction", resourceCulture);
            }
        }
        
        public static string LogCategoryCommunication {
            get {
                return ResourceManager.GetString("LogCategoryCommunication", resourceCulture);
            }
        }
        
        public static string LogCategoryConnection {
            get {
                return ResourceManager.GetString("LogCategoryConnection", resourceCulture);
            }
        }
        
        public static string LogCategoryError {
            get {
                return ResourceManager.GetString("LogCategoryError", resourceCulture);
            }
        }
        
        public static string LogCategoryMessage {
            get {
                return ResourceManager.GetString("LogCategoryMessage", resourceCulture);
            }
        }
        
        public static string LogConnectingCharacterPacket {
            get {
                return ResourceManager.GetString("LogConnectingCharacterPacket", resourceCulture);
            }
        }
        
        public static string LogMessageShowAlarmInformationForm {
            get {
                return ResourceManager.GetString("LogMessageShowAlarmInformationForm", resourceCulture);
            }
        }
        
        public static string LogRouteNameEncloseCharacterLeft {
            get {
                return ResourceManager.GetString("LogRouteNameEncloseCharacterLeft", resourceCulture);
            }
        }
        
        public static string LogRouteNameEncloseCharacterRight {
            get {
                return ResourceManager.GetString("LogRouteNameEncloseCharacterRight", resourceCulture);
            }
        }
        
        public static string LogTypeConnected {
            get {
                return ResourceManager.GetString("LogTypeConnected", resourceCulture);
            }
        }
        
        public static string LogTypeDisconnected {
            get {
                return ResourceManager.GetString("LogTypeDisconnected", resourceCulture);
            }
        }
        
        public static string LogTypePacketReceived {
            get {
                return ResourceManager.GetString("LogTypePacketReceived", resourceCulture);
            }
        }
        
        public static string LogTypePacketSent {
            get {
                return ResourceManager.GetString("LogTypePacketSent", resourceCulture);
            }
        }
        
        public static string LogTypePaused {
            get {
                return ResourceManager.GetString("LogTypePaused", resourceCulture);
            }
        }
        
        public static string LogTypeRestarted {
            get {
                return ResourceManager.GetString("LogTypeRestarted", resourceCulture);
            }
        }
        
        public static string OccurErrorCommand {
            get {
                return ResourceManager.GetString("OccurErrorCommand", resourceCulture);
            }
        }
        
        public static string OccurErrorTypeData {
            get {
                return ResourceManager.GetString("OccurErrorTypeData", resourceCulture);
            }
        }
        
        public static string OptionActuator {
            get {
                return ResourceManager.GetString("OptionActuator", resourceCulture);
            }
        }
        
        public static string OptionActuatorInformation {
            get {
                return ResourceManager.GetString("OptionActuatorInformation", resourceCulture);
            }
        }
        
        public static string OptionAlarm {
            get {
                return ResourceManager.GetString("OptionAlarm", resourceCulture);
            }
        }
        
        public static string OptionBackup {
            get {
                return ResourceManager.GetString("OptionBackup", resourceCulture);
            }
        }
        
        public static string OptionBase {
            get {
                return ResourceManager.GetString("OptionBase", resourceCulture);
            }
        }
        
        public static string OptionBaseControlBand {
            get {
                return ResourceManager.GetString("OptionBaseControlBand", resourceCulture);
            }
        }
        
        public static string OptionBit {
            get {
                return ResourceManager.GetString("OptionBit", resourceCulture);
            }
        }
        
        public static string OptionBrake {
            get {
                return ResourceManager.GetString("OptionBrake", resourceCulture);
            }
        }
        
        public static string OptionBundle {
            get {
                return ResourceManager.GetString("OptionBundle", resourceCulture);
            }
        }
        
        public static string OptionCalculate {
            get {
                return ResourceManager.GetString("OptionCalculate", resourceCulture);
            }
        }
        
        public static string OptionCalibrate {
            get {
                return ResourceManager.GetString("OptionCalibrate", resourceCulture);
            }
        }
        
        public static string OptionCategoryMotor {
            get {
                return ResourceManager.GetString("OptionCategoryMotor", resourceCulture);
            }
        }
        
        public static string OptionClear {
            get {
                return ResourceManager.GetString("OptionClear", resourceCulture);
            }
        }
        
        public static string OptionCommunication {
            get {
                return ResourceManager.GetString("OptionCommunication", resourceCulture);
            }
        }
        
        public static string OptionContinuous {
            get {
                return ResourceManager.GetString("OptionContinuous", resourceCulture);
            }
        }
        
        public static string OptionConvert {
            get {
                return ResourceManager.GetString("OptionConvert", resourceCulture);
            }
        }
        
        public static string OptionCountRecord {
            get {
                return ResourceManager.GetString("OptionCountRecord", resourceCulture);
            }
        }
        
        public static string OptionCycletime {
            get {
                return ResourceManager.GetString("OptionCycletime", resourceCulture);
            }
        }
        
        public static string OptionData {
            get {
                return ResourceManager.GetString("OptionData", resourceCulture);
            }
        }
        
        public static string OptionDetail {
            get {
                return ResourceManager.GetString("OptionDetail", resourceCulture);
            }
        }
        
        public static string OptionDistance {
            get {
                return ResourceManager.GetString("OptionDistance", resourceCulture);
            }
        }
        
        public static string OptionEasy {
            get {
                return ResourceManager.GetString("OptionEasy", resourceCulture);
            }
        }
        
        public static string OptionEncoder {
            get {
                return ResourceManager.GetString("OptionEncoder", resourceCulture);
            }
        }
        
        public static string OptionEthernet {
            get {
                return ResourceManager.GetString("OptionEthernet", resourceCulture);
            }
        }
        
        public static string OptionFailure {
            get {
                return ResourceManager.GetString("OptionFailure", resourceCulture);
            }
        }
        
        public static string OptionFalse {
            get {
                return ResourceManager.GetString("OptionFalse", resourceCulture);
            }
        }
        
        public static string OptionFastest {
            get {
                return ResourceManager.GetString("OptionFastest", resourceCulture);
            }
        }
        
        public static string OptionFile {
            get {
                return ResourceManager.GetString("OptionFile", resourceCulture);
            }
        }
        
        public static string OptionForce {
            get {
                return ResourceManager.GetString("OptionForce", resourceCulture);
            }
        }
        
        public static string OptionGainSetNumberOutward {
            get {
                return ResourceManager.GetString("OptionGainSetNumberOutward", resourceCulture);
            }
        }
        
        public static string OptionGainSetNumberReturnPath {
            get {
                return ResourceManager.GetString("OptionGainSetNumberReturnPath", resourceCulture);
            }
        }
        
        public static string OptionGeneral {
            get {
                return ResourceManager.GetString("OptionGeneral", resourceCulture);
            }
        }
        
        public static string OptionGet {
            get {
                return ResourceManager.GetString("OptionGet", resourceCulture);
            }
        }
        
        public static string OptionGui {
            get {
                return ResourceManager.GetString("OptionGui", resourceCulture);
            }
        }
        
        public static string OptionIdentification {
            get {
                return ResourceManager.GetString("OptionIdentification", resourceCulture);
            }
        }
        
        public static string OptionInformation {
            get {
                return ResourceManager.GetString("OptionInformation", resourceCulture);
            }
        }
        
        public static string OptionInitialize {
            get {
                return ResourceManager.GetString("OptionInitialize", resourceCulture);
            }
        }
        
        public static string OptionInput {
            get {
                return ResourceManager.GetString("OptionInput", resourceCulture);
            }
        }
        
        public static string OptionInvalidate {
            get {
                return ResourceManager.GetString("OptionInvalidate", resourceCulture);
            }
        }
        
        public static string OptionList {
            get {
                return ResourceManager.GetString("OptionList", resourceCulture);
            }
        }
        
        public static string OptionLoadSetting {
            get {
                return ResourceManager.GetString("OptionLoadSetting", resourceCulture);
            }
        }
        
        public static string OptionLocal {
            get {
                return ResourceManager.GetString("OptionLocal", resourceCulture);
            }
        }
        
        public static string OptionMA {
            get {
                return ResourceManager.GetString("OptionMA", resourceCulture);
            }
        }
        
        public static string OptionMachine {
            get {
                return ResourceManager.GetString("OptionMachine", resourceCulture);
            }
        }
        
        public static string OptionMemo {
            get {
                return ResourceManager.GetString("OptionMemo", resourceCulture);
            }
        }
        
        public static string OptionMemory {
            get {
                return ResourceManager.GetString("OptionMemory", resourceCulture);
            }
        }
        
        public static string OptionMinus {
            get {
                return ResourceManager.GetString("OptionMinus", resourceCulture);
            }
        }
        
        public static string OptionMm {
            get {
                return ResourceManager.GetString("OptionMm", resourceCulture);
            }
        }
        
        public static string OptionMms {
            get {
                return ResourceManager.GetString("OptionMms", resourceCulture);
            }
        }
        
        public static string OptionMode {
            get {
                return ResourceManager.GetString("OptionMode", resourceCulture);
            }
        }
        
        public static string OptionMonitor {
            get {
                return ResourceManager.GetString("OptionMonitor", resourceCulture);
            }
        }
        
        public static string OptionMonitorModeAction {
            get {
                return ResourceManager.GetString("OptionMonitorModeAction", resourceCulture);
            }
        }
        
        public static string OptionMove {
            get {
                return ResourceManager.GetString("OptionMove", resourceCulture);
            }
        }
        
        public static string OptionNoise {
            get {
                return ResourceManager.GetString("OptionNoise", resourceCulture);
            }
        }
        
        public static string OptionNormal {
            get {
                return ResourceManager.GetString("OptionNormal", resourceCulture);
            }
        }
        
        public static string OptionNow {
            get {
                return ResourceManager.GetString("OptionNow", resourceCulture);
            }
        }
        
        public static string OptionOff {
            get {
                return ResourceManager.GetString("OptionOff", resourceCulture);
            }
        }
        
        public static string OptionOn {
            get {
                return ResourceManager.GetString("OptionOn", resourceCulture);
            }
        }
        
        public static string OptionOperate {
            get {
                return ResourceManager.GetString("OptionOperate", resourceCulture);
            }
        }
        
        public static string OptionOsim {
            get {
                return ResourceManager.GetString("OptionOsim", resourceCulture);
            }
        }
        
        public static string OptionOther {
            get {
                return ResourceManager.GetString("OptionOther", resourceCulture);
            }
        }
        
        public static string OptionOutput {
            get {
                return ResourceManager.GetString("OptionOutput", resourceCulture);
            }
        }
        
        public static string OptionOverwrite {
            get {
                return ResourceManager.GetString("OptionOverwrite", resourceCulture);
            }
        }
        
        public static string OptionOwn {
            get {
                return ResourceManager.GetString("OptionOwn", resourceCulture);
            }
        }
        
        public static string OptionParameter {
            get {
                return ResourceManager.GetString("OptionParameter", resourceCulture);
            }
        }
        
        public static string OptionPercent {
            get {
                return ResourceManager.GetString("OptionPercent", resourceCulture);
            }
        }
        
        public static string OptionPeriod {
            get {
                return ResourceManager.GetString("OptionPeriod", resourceCulture);
            }
        }
        
        public static string OptionPio {
            get {
                return ResourceManager.GetString("OptionPio", resourceCulture);
            }
        }
        
        public static string OptionPlus {
            get {
                return ResourceManager.GetString("OptionPlus", resourceCulture);
            }
        }
        
        public static string OptionPosition {
            get {
                return ResourceManager.GetString("OptionPosition", resourceCulture);
            }
        }
        
        public static string OptionPositionEnd {
            get {
                return ResourceManager.GetString("OptionPositionEnd", resourceCulture);
            }
        }
        
        public static string OptionPress {
            get {
                return ResourceManager.GetString("OptionPress", resourceCulture);
            }
        }
        
        public static string OptionPulse {
            get {
                return ResourceManager.GetString("OptionPulse", resourceCulture);
            }
        }
        
        public static string OptionPulsePerSecond {
            get {
                return ResourceManager.GetString("OptionPulsePerSecond", resourceCulture);
            }
        }
        
        public static string OptionRecord {
            get {
                return ResourceManager.GetString("OptionRecord", resourceCulture);
            }
        }
        
        public static string OptionRegister {
            get {
                return ResourceManager.GetString("OptionRegister", resourceCulture);
            }
        }
        
        public static string OptionReset {
            get {
                return ResourceManager.GetString("OptionReset", resourceCulture);
            }
        }
        
        public static string OptionRestore {
            get {
                return ResourceManager.GetString("OptionRestore", resourceCulture);
            }
        }
        
        public static string OptionRotate {
            get {
                return ResourceManager.GetString("OptionRotate", resourceCulture);
            }
        }
        
        public static string OptionRpm {
            get {
                return ResourceManager.GetString("OptionRpm", resourceCulture);
            }
        }
        
        public static string OptionSafety {
            get {
                return ResourceManager.GetString("OptionSafety", resourceCulture);
            }
        }
        
        public static string OptionSerial {
            get {
                return ResourceManager.GetString("OptionSerial", resourceCulture);
            }
        }
        
        public static string OptionSet {
            get {
                return ResourceManager.GetString("OptionSet", resourceCulture);
            }
        }
        
        public static string OptionSimple {
            get {
                return ResourceManager.GetString("OptionSimple", resourceCulture);
            }
        }
        
        public static string OptionSimpleTuning {
            get {
                return ResourceManager.GetString("OptionSimpleTuning", resourceCulture);
            }
        }
        
        public static string OptionSMotion {
            get {
                return ResourceManager.GetString("OptionSMotion", resourceCulture);
            }
        }
        
        public static string OptionStandard {
            get {
                return ResourceManager.GetString("OptionStandard", resourceCulture);
            }
        }
        
        public static string OptionStep {
            get {
                return ResourceManager.GetString("OptionStep", resourceCulture);
            }
        }
        
        public static string OptionSuccess {
            get {
                return ResourceManager.GetString("OptionSuccess", resourceCulture);
            }
        }
        
        public static string OptionSystem {
            get {
                return ResourceManager.GetString("OptionSystem", resourceCulture);
            }
        }
        
        public static string OptionTest {
            get {
                return ResourceManager.GetString("OptionTest", resourceCulture);
            }
        }
        
        public static string OptionTransfer {
            get {
                return ResourceManager.GetString("OptionTransfer", resourceCulture);
            }
        }
        
        public static string OptionTrigger {
            get {
                return ResourceManager.GetString("OptionTrigger", resourceCulture);
            }
        }
        
        public static string OptionTriggerTime {
            get {
                return ResourceManager.GetString("OptionTriggerTime", resourceCulture);
            }
        }
        
        public static string OptionTrue {
            get {
                return ResourceManager.GetString("OptionTrue", resourceCulture);
            }
        }
        
        public static string OptionTuning {
            get {
                return ResourceManager.GetString("OptionTuning", resourceCulture);
            }
        }
        
        public static string OptionUnit {
            get {
                return ResourceManager.GetString("OptionUnit", resourceCulture);
            }
        }
        
        public static string OptionUnitLinear {
            get {
                return ResourceManager.GetString("OptionUnitLinear", resourceCulture);
            }
        }
        
        public static string OptionUnitRotation {
            get {
                return ResourceManager.GetString("OptionUnitRotation", resourceCulture);
            }
        }
        
        public static string OptionUser {
            get {
                return ResourceManager.GetString("OptionUser", resourceCulture);
            }
        }
        
        public static string OptionVelocity {
            get {
                return ResourceManager.GetString("OptionVelocity", resourceCulture);
            }
        }
        
        public static string QuestionCommandAsk {
            get {
                return ResourceManager.GetString("QuestionCommandAsk", resourceCulture);
            }
        }
        
        public static string QuestionCommandCancel {
            get {
                return ResourceManager.GetString("QuestionCommandCancel", resourceCulture);
            }
        }
        
        public static string QuestionCommandNo {
            get {
                return ResourceManager.GetString("QuestionCommandNo", resourceCulture);
            }
        }
        
        public static string QuestionCommandOk {
            get {
                return ResourceManager.GetString("QuestionCommandOk", resourceCulture);
            }
        }
        
        public static string QuestionCommandYes {
            get {
                return ResourceManager.GetString("QuestionCommandYes", resourceCulture);
            }
        }
        
        public static string QusetionCommandAnswer {
            get {
                return ResourceManager.GetString("QusetionCommandAnswer", resourceCulture);
            }
        }
        
        public static string ResponseaAddress {
            get {
                return ResourceManager.GetString("ResponseaAddress", resourceCulture);
            }
        }
        
        public static string ResponseAborted {
            get {
                return ResourceManager.GetString("ResponseAborted", resourceCulture);
            }
        }
        
        public static string ResponseAction {
            get {
                return ResourceManager.GetString("ResponseAction", resourceCulture);
            }
        }
        
        public static string ResponseActuator {
            get {
                return ResourceManager.GetString("ResponseActuator", resourceCulture);
            }
        }
        
        public static string ResponseAlarm {
            get {
                return ResourceManager.GetString("ResponseAlarm", resourceCulture);
            }
        }
        
        public static string ResponseAllocation {
            get {
                return ResourceManager.GetString("ResponseAllocation", resourceCulture);
            }
        }
        
        public static string ResponseApplication {
            get {
                return ResourceManager.GetString("ResponseApplication", resourceCulture);
            }
        }
        
        public static string ResponseAsked {
            get {
                return ResourceManager.GetString("ResponseAsked", resourceCulture);
            }
        }
        
        public static string ResponseAttribute {
            get {
                return ResourceManager.GetString("ResponseAttribute", resourceCulture);
            }
        }
        
        public static string ResponseAxisNumber {
            get {
                return ResourceManager.GetString("ResponseAxisNumber", resourceCulture);
            }
        }
        
        public static string ResponseBackup {
            get {
                return ResourceManager.GetString("ResponseBackup", resourceCulture);
            }
        }
        
        public static string ResponseBase {
            get {
                return ResourceManager.GetString("ResponseBase", resourceCulture);
            }
        }
        
        public static string ResponseBuffering {
            get {
                return ResourceManager.GetString("ResponseBuffering", resourceCulture);
            }
        }
        
        public static string ResponseCalculated {
            get {
                return ResourceManager.GetString("ResponseCalculated", resourceCulture);
            }
        }
        
        public static string ResponseCalibrated {
            get {
                return ResourceManager.GetString("ResponseCalibrated", resourceCulture);
            }
        }
        
        public static string ResponseChecked {
            get {
                return ResourceManager.GetString("ResponseChecked", resourceCulture);
            }
        }
        
        public static string ResponseCleared {
            get {
                return ResourceManager.GetString("ResponseCleared", resourceCulture);
            }
        }
        
        public static string ResponseCommunicated {
            get {
                return ResourceManager.GetString("ResponseCommunicated", resourceCulture);
            }
        }
        
        public static string ResponseConnected {
            get {
                return ResourceManager.GetString("ResponseConnected", resourceCulture);
            }
        }
        
        public static string ResponseConnecting {
            get {
                return ResourceManager.GetString("ResponseConnecting", resourceCulture);
            }
        }
        
        public static string ResponseConnection {
            get {
                return ResourceManager.GetString("ResponseConnection", resourceCulture);
            }
        }
        
        public static string ResponseConverted {
            get {
                return ResourceManager.GetString("ResponseConverted", resourceCulture);
            }
        }
        
        public static string ResponseCycletime {
            get {
                return ResourceManager.GetString("ResponseCycletime", resourceCulture);
            }
        }
        
        public static string ResponseData {
            get {
                return ResourceManager.GetString("ResponseData", resourceCulture);
            }
        }
        
        public static string ResponseDisconnected {
            get {
                return ResourceManager.GetString("ResponseDisconnected", resourceCulture);
            }
        }
        
        public static string ResponseDriveRecorder {
            get {
                return ResourceManager.GetString("ResponseDriveRecorder", resourceCulture);
            }
        }
        
        public static string ResponseDriverStatus {
            get {
                return ResourceManager.GetString("ResponseDriverStatus", resourceCulture);
            }
        }
        
        public static string ResponseEnable {
            get {
                return ResourceManager.GetString("ResponseEnable", resourceCulture);
            }
        }
        
        public static string ResponseExtension {
            get {
                return ResourceManager.GetString("ResponseExtension", resourceCulture);
            }
        }
        
        public static string ResponseFailed {
            get {
                return ResourceManager.GetString("ResponseFailed", resourceCulture);
            }
        }
        
        public static string ResponseFunction {
            get {
                return ResourceManager.GetString("ResponseFunction", resourceCulture);
            }
        }
        
        public static string ResponseGetting {
            get {
                return ResourceManager.GetString("ResponseGetting", resourceCulture);
            }
        }
        
        public static string ResponseGot {
            get {
                return ResourceManager.GetString("ResponseGot", resourceCulture);
            }
        }
        
        public static string ResponseHome {
            get {
                return ResourceManager.GetString("ResponseHome", resourceCulture);
            }
        }
        
        public static string ResponseIdentification {
            get {
                return ResourceManager.GetString("ResponseIdentification", resourceCulture);
            }
        }
        
        public static string ResponseInitialized {
            get {
                return ResourceManager.GetString("ResponseInitialized", resourceCulture);
            }
        }
        
        public static string ResponseInvalidated {
            get {
                return ResourceManager.GetString("ResponseInvalidated", resourceCulture);
            }
        }
        
        public static string ResponseIo {
            get {
                return ResourceManager.GetString("ResponseIo", resourceCulture);
            }
        }
        
        public static string ResponseJogSwitch {
            get {
                return ResourceManager.GetString("ResponseJogSwitch", resourceCulture);
            }
        }
        
        public static string ResponseLoadcell {
            get {
                return ResourceManager.GetString("ResponseLoadcell", resourceCulture);
            }
        }
        
        public static string ResponseLog {
            get {
                return ResourceManager.GetString("ResponseLog", resourceCulture);
            }
        }
        
        public static string ResponseMachine {
            get {
                return ResourceManager.GetString("ResponseMachine", resourceCulture);
            }
        }
        
        public static string ResponseMaintenance {
            get {
                return ResourceManager.GetString("ResponseMaintenance", resourceCulture);
            }
        }
        
        public static string ResponseModeDrive {
            get {
                return ResourceManager.GetString("ResponseModeDrive", resourceCulture);
            }
        }
        
        public static string ResponseMove {
            get {
                return ResourceManager.GetString("ResponseMove", resourceCulture);
            }
        }
        
        public static string ResponseName {
            get {
                return ResourceManager.GetString("ResponseName", resourceCulture);
            }
        }
        
        public static string ResponseNotice {
            get {
                return ResourceManager.GetString("ResponseNotice", resourceCulture);
            }
        }
        
        public static string ResponseOffboardTuning {
            get {
                return ResourceManager.GetString("ResponseOffboardTuning", resourceCulture);
            }
        }
        
        public static string ResponseOperated {
            get {
                return ResourceManager.GetString("ResponseOperated", resourceCulture);
            }
        }
        
        public static string ResponseOperating {
            get {
                return ResourceManager.GetString("ResponseOperating", resourceCulture);
            }
        }
        
        public static string ResponseOption {
            get {
                return ResourceManager.GetString("ResponseOption", resourceCulture);
            }
        }
        
        public static string ResponsePairing {
            get {
                return ResourceManager.GetString("ResponsePairing", resourceCulture);
            }
        }
        
        public static string ResponseParameter {
            get {
                return ResourceManager.GetString("ResponseParameter", resourceCulture);
            }
        }
        
        public static string ResponsePlanRecommend {
            get {
                return ResourceManager.GetString("ResponsePlanRecommend", resourceCulture);
            }
        }
        
        public static string ResponsePosition {
            get {
                return ResourceManager.GetString("ResponsePosition", resourceCulture);
            }
        }
        
        public static string ResponsePowerReset {
            get {
                return ResourceManager.GetString("ResponsePowerReset", resourceCulture);
            }
        }
        
        public static string ResponsePowerSupply {
            get {
                return ResourceManager.GetString("ResponsePowerSupply", resourceCulture);
            }
        }
        
        public static string ResponsePrepared {
            get {
                return ResourceManager.GetString("ResponsePrepared", resourceCulture);
            }
        }
        
        public static string ResponsePreparing {
            get {
                return ResourceManager.GetString("ResponsePreparing", resourceCulture);
            }
        }
        
        public static string ResponsePress {
            get {
                return ResourceManager.GetString("ResponsePress", resourceCulture);
            }
        }
        
        public static string ResponseProcessing {
            get {
                return ResourceManager.GetString("ResponseProcessing", resourceCulture);
            }
        }
        
        public static string ResponseProgram {
            get {
                return ResourceManager.GetString("ResponseProgram", resourceCulture);
            }
        }
        
        public static string ResponseProperty {
            get {
                return ResourceManager.GetString("ResponseProperty", resourceCulture);
            }
        }
        
        public static string ResponseRealtime {
            get {
                return ResourceManager.GetString("ResponseRealtime", resourceCulture);
            }
        }
        
        public static string ResponseRegisters {
            get {
                return ResourceManager.GetString("ResponseRegisters", resourceCulture);
            }
        }
        
        public static string ResponseReleased {
            get {
                return ResourceManager.GetString("ResponseReleased", resourceCulture);
            }
        }
        
        public static string ResponseReserved {
            get {
                return ResourceManager.GetString("ResponseReserved", resourceCulture);
            }
        }
        
        public static string ResponseReseted {
            get {
                return ResourceManager.GetString("ResponseReseted", resourceCulture);
            }
        }
        
        public static string ResponseResetting {
            get {
                return ResourceManager.GetString("ResponseResetting", resourceCulture);
            }
        }
        
        public static string ResponseRoute {
            get {
                return ResourceManager.GetString("ResponseRoute", resourceCulture);
            }
        }
        
        public static string ResponseSearch {
            get {
                return ResourceManager.GetString("ResponseSearch", resourceCulture);
            }
        }
        
        public static string ResponseSearched {
            get {
                return ResourceManager.GetString("ResponseSearched", resourceCulture);
            }
        }
        
        public static string ResponseSearching {
            get {
                return ResourceManager.GetString("ResponseSearching", resourceCulture);
            }
        }
        
        public static string ResponseSeted {
            get {
                return ResourceManager.GetString("ResponseSeted", resourceCulture);
            }
        }
        
        public static string ResponseSetting {
            get {
                return ResourceManager.GetString("ResponseSetting", resourceCulture);
            }
        }
        
        public static string ResponseSlaveMachine {
            get {
                return ResourceManager.GetString("ResponseSlaveMachine", resourceCulture);
            }
        }
        
        public static string ResponseSmarttuning {
            get {
                return ResourceManager.GetString("ResponseSmarttuning", resourceCulture);
            }
        }
        
        public static string ResponseSoftwarereset {
            get {
                return ResourceManager.GetString("ResponseSoftwarereset", resourceCulture);
            }
        }
        
        public static string ResponseStarted {
            get {
                return ResourceManager.GetString("ResponseStarted", resourceCulture);
            }
        }
        
        public static string ResponseStatus {
            get {
                return ResourceManager.GetString("ResponseStatus", resourceCulture);
            }
        }
        
        public static string ResponseStop {
            get {
                return ResourceManager.GetString("ResponseStop", resourceCulture);
            }
        }
        
        public static string ResponseStopped {
            get {
                return ResourceManager.GetString("ResponseStopped", resourceCulture);
            }
        }
        
        public static string ResponseTest {
            get {
                return ResourceManager.GetString("ResponseTest", resourceCulture);
            }
        }
        
        public static string ResponseTime {
            get {
                return ResourceManager.GetString("ResponseTime", resourceCulture);
            }
        }
        
        public static string ResponseTransfer {
            get {
                return ResourceManager.GetString("ResponseTransfer", resourceCulture);
            }
        }
        
        public static string ResponseTransferred {
            get {
                return ResourceManager.GetString("ResponseTransferred", resourceCulture);
            }
        }
        
        public static string ResponseTransferring {
            get {
                return ResourceManager.GetString("ResponseTransferring", resourceCulture);
            }
        }
        
        public static string ResponseTrigger {
            get {
                return ResourceManager.GetString("ResponseTrigger", resourceCulture);
            }
        }
        
        public static string ResponseUpdated {
            get {
                return ResourceManager.GetString("ResponseUpdated", resourceCulture);
            }
        }
        
        public static string SendMessageResponseFailed {
            get {
                return ResourceManager.GetString("SendMessageResponseFailed", resourceCulture);
            }
        }
        
        public static string SetedLogCommand {
            get {
                return ResourceManager.GetString("SetedLogCommand", resourceCulture);
            }
        }
        
        public static string SetedLogTarget {
            get {
                return ResourceManager.GetString("SetedLogTarget", resourceCulture);
            }
        }
        
        public static string SetedLogTypeData {
            get {
                return ResourceManager.GetString("SetedLogTypeData", resourceCulture);
            }
        }
        
        public static string TargetAction {
            get {
                return ResourceManager.GetString("TargetAction", resourceCulture);
            }
        }
        
        public static string TargetActuator {
            get {
                return ResourceManager.GetString("TargetActuator", resourceCulture);
            }
        }
        
        public static string TargetAlarm {
            get {
                return ResourceManager.GetString("TargetAlarm", resourceCulture);
            }
        }
        
        public static string TargetApplication {
            get {
                return ResourceManager.GetString("TargetApplication", resourceCulture);
            }
        }
        
        public static string TargetArea {
            get {
                return ResourceManager.GetString("TargetArea", resourceCulture);
            }
        }
        
        public static string TargetAxisNumber {
            get {
                return ResourceManager.GetString("TargetAxisNumber", resourceCulture);
            }
        }
        
        public static string TargetBackup {
            get {
                return ResourceManager.GetString("TargetBackup", resourceCulture);
            }
        }
        
        public static string TargetBuffering {
            get {
                return ResourceManager.GetString("TargetBuffering", resourceCulture);
            }
        }
        
        public static string TargetConnection {
            get {
                return ResourceManager.GetString("TargetConnection", resourceCulture);
            }
        }
        
        public static string TargetCycletime {
            get {
                return ResourceManager.GetString("TargetCycletime", resourceCulture);
            }
        }
        
        public static string TargetDiagnosis {
            get {
                return ResourceManager.GetString("TargetDiagnosis", resourceCulture);
            }
        }
        
        public static string TargetDriveRecorder {
            get {
                return ResourceManager.GetString("TargetDriveRecorder", resourceCulture);
            }
        }
        
        public static string TargetDriverStatus {
            get {
                return ResourceManager.GetString("TargetDriverStatus", resourceCulture);
            }
        }
        
        public static string TargetEnable {
            get {
                return ResourceManager.GetString("TargetEnable", resourceCulture);
            }
        }
        
        public static string TargetFunction {
            get {
                return ResourceManager.GetString("TargetFunction", resourceCulture);
            }
        }
        
        public static string TargetHardware {
            get {
                return ResourceManager.GetString("TargetHardware", resourceCulture);
            }
        }
        
        public static string TargetIo {
            get {
                return ResourceManager.GetString("TargetIo", resourceCulture);
            }
        }
        
        public static string TargetLoadcell {
            get {
                return ResourceManager.GetString("TargetLoadcell", resourceCulture);
            }
        }
        
        public static string TargetLog {
            get {
                return ResourceManager.GetString("TargetLog", resourceCulture);
            }
        }
        
        public static string TargetMaintenance {
            get {
                return ResourceManager.GetString("TargetMaintenance", resourceCulture);
            }
        }
        
        public static string TargetModeDrive {
            get {
                return ResourceManager.GetString("TargetModeDrive", resourceCulture);
            }
        }
        
        public static string TargetName {
            get {
                return ResourceManager.GetString("TargetName", resourceCulture);
            }
        }
        
        public static string TargetOffboardTuning {
            get {
                return ResourceManager.GetString("TargetOffboardTuning", resourceCulture);
            }
        }
        
        public static string TargetPairing {
            get {
                return ResourceManager.GetString("TargetPairing", resourceCulture);
            }
        }
        
        public static string TargetParameter {
            get {
                return ResourceManager.GetString("TargetParameter", resourceCulture);
            }
        }
        
        public static string TargetPlanRecommend {
            get {
                return ResourceManager.GetString("TargetPlanRecommend", resourceCulture);
            }
        }
        
        public static string TargetPosition {
            get {
                return ResourceManager.GetString("TargetPosition", resourceCulture);
            }
        }
        
        public static string TargetPowerSupply {
            get {
                return ResourceManager.GetString("TargetPowerSupply", resourceCulture);
            }
        }
        
        public static string TargetPress {
            get {
                return ResourceManager.GetString("TargetPress", resourceCulture);
            }
        }
        
        public static string TargetRealtime {
            get {
                return ResourceManager.GetString("TargetRealtime", resourceCulture);
            }
        }
        
        public static string TargetRegisters {
            get {
                return ResourceManager.GetString("TargetRegisters", resourceCulture);
            }
        }
        
        public static string TargetSearch {
            get {
                return ResourceManager.GetString("TargetSearch", resourceCulture);
            }
        }
        
        public static string TargetSlaveMachine {
            get {
                return ResourceManager.GetString("TargetSlaveMachine", resourceCulture);
            }
        }
        
        public static string targetSmarttuning {
            get {
                return ResourceManager.GetString("targetSmarttuning", resourceCulture);
            }
        }
        
        public static string TargetSoftwarereset {
            get {
                return ResourceManager.GetString("TargetSoftwarereset", resourceCulture);
            }
        }
        
        public static string TargetStatus {
            get {
                return ResourceManager.GetString("TargetStatus", resourceCulture);
            }
        }
        
        public static string TargetSupport {
            get {
                return ResourceManager.GetString("TargetSupport", resourceCulture);
            }
        }
        
        public static string TargetTest {
            get {
                return ResourceManager.GetString("TargetTest", resourceCulture);
            }
        }
        
        public static string TargetTime {
            get {
                return ResourceManager.GetString("TargetTime", resourceCulture);
            }
        }
        
        public static string TypeDataAddress {
            get {
                return ResourceManager.GetString("TypeDataAddress", resourceCulture);
            }
        }
        
        public static string TypeDataAllocation {
            get {
                return ResourceManager.GetString("TypeDataAllocation", resourceCulture);
            }
        }
        
        public static string TypeDataAttribute {
            get {
                return ResourceManager.GetString("TypeDataAttribute", resourceCulture);
            }
        }
        
        public static string TypeDataBase {
            get {
                return ResourceManager.GetString("TypeDataBase", resourceCulture);
            }
        }
        
        public static string TypeDataData {
            get {
                return ResourceManager.GetString("TypeDataData", resourceCulture);
            }
        }
        
        public static string TypeDataExtension {
            get {
                return ResourceManager.GetString("TypeDataExtension", resourceCulture);
            }
        }
        
        public static string TypeDataFormat {
            get {
                return ResourceManager.GetString("TypeDataFormat", resourceCulture);
            }
        }
        
        public static string TypeDataHome {
            get {
                return ResourceManager.GetString("TypeDataHome", resourceCulture);
            }
        }
        
        public static string TypeDataIdentification {
            get {
                return ResourceManager.GetString("TypeDataIdentification", resourceCulture);
            }
        }
        
        public static string TypeDataInching {
            get {
                return ResourceManager.GetString("TypeDataInching", resourceCulture);
            }
        }
        
        public static string TypeDataJog {
            get {
                return ResourceManager.GetString("TypeDataJog", resourceCulture);
            }
        }
        
        public static string TypeDataJogSwitch {
            get {
                return ResourceManager.GetString("TypeDataJogSwitch", resourceCulture);
            }
        }
        
        public static string TypeDataList {
            get {
                return ResourceManager.GetString("TypeDataList", resourceCulture);
            }
        }
        
        public static string TypeDataMachine {
            get {
                return ResourceManager.GetString("TypeDataMachine", resourceCulture);
            }
        }
        
        public static string TypeDataMove {
            get {
                return ResourceManager.GetString("TypeDataMove", resourceCulture);
            }
        }
        
        public static string TypeDataParameter {
            get {
                return ResourceManager.GetString("TypeDataParameter", resourceCulture);
            }
        }
        
        public static string TypeDataPosition {
            get {
                return ResourceManager.GetString("TypeDataPosition", resourceCulture);
            }
        }
        
        public static string TypeDataProgram {
            get {
                return ResourceManager.GetString("TypeDataProgram", resourceCulture);
            }
        }
        
        public static string TypeDataProperty {
            get {
                return ResourceManager.GetString("TypeDataProperty", resourceCulture);
            }
        }
        
        public static string TypeDataRotate {
            get {
                return ResourceManager.GetString("TypeDataRotate", resourceCulture);
            }
        }
        
        public static string TypeDataRoute {
            get {
                return ResourceManager.GetString("TypeDataRoute", resourceCulture);
            }
        }
        
        public static string TypeDataServo {
            get {
                return ResourceManager.GetString("TypeDataServo", resourceCulture);
            }
        }
        
        public static string TypeDataStatus {
            get {
                return ResourceManager.GetString("TypeDataStatus", resourceCulture);
            }
        }
        
        public static string TypeDataStop {
            get {
                return ResourceManager.GetString("TypeDataStop", resourceCulture);
            }
        }
        
        public static string TypeDataTest {
            get {
                return ResourceManager.GetString("TypeDataTest", resourceCulture);
            }
        }
        
        public static string TypeDataTrigger {
            get {
                return ResourceManager.GetString("TypeDataTrigger", resourceCulture);
            }
        }
    }
}
