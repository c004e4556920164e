namespace TeachingSoftware.Properties {
    /// <summary>
    ///   特定の言語に依存しない、ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class ResourceNotLanguage {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceNotLanguage() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TeachingSoftware.Properties.ResourceNotLanguage", typeof(ResourceNotLanguage).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        
        /// <summary>
        ///   Acon に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Null {
            get {
                return ResourceManager.GetString("Null", resourceCulture);
            }
        }
        
        public static string Acon {
            get {
                return ResourceManager.GetString("Acon", resourceCulture);
            }
        }

        public static string AddressFormat {
            get {
                return ResourceManager.GetString("AddressFormat", resourceCulture);
            }
        }

        public static string AddressSlaveStringEcSel {
            get {
                return ResourceManager.GetString("AddressSlaveStringEcSel", resourceCulture);
            }
        }

        public static string AlarmAddressAccelaration {
            get {
                return ResourceManager.GetString("AlarmAddressAccelaration", resourceCulture);
            }
        }

        public static string AlarmAddressControlSignal1 {
            get {
                return ResourceManager.GetString("AlarmAddressControlSignal1", resourceCulture);
            }
        }

        public static string AlarmAddressDecelaration {
            get {
                return ResourceManager.GetString("AlarmAddressDecelaration", resourceCulture);
            }
        }

        public static string AlarmAddressDriveTorqueLimit {
            get {
                return ResourceManager.GetString("AlarmAddressDriveTorqueLimit", resourceCulture);
            }
        }

        public static string AlarmAddressLoadPress {
            get {
                return ResourceManager.GetString("AlarmAddressLoadPress", resourceCulture);
            }
        }

        public static string AlarmAddressPosition {
            get {
                return ResourceManager.GetString("AlarmAddressPosition", resourceCulture);
            }
        }

        public static string AlarmAddressPositioningCurrent {
            get {
                return ResourceManager.GetString("AlarmAddressPositioningCurrent", resourceCulture);
            }
        }

        public static string AlarmAddressPositioningWidth {
            get {
                return ResourceManager.GetString("AlarmAddressPositioningWidth", resourceCulture);
            }
        }

        public static string AlarmAddressPressureCurrent {
            get {
                return ResourceManager.GetString("AlarmAddressPressureCurrent", resourceCulture);
            }
        }

        public static string AlarmAddressPressureSpeed {
            get {
                return ResourceManager.GetString("AlarmAddressPressureSpeed", resourceCulture);
            }
        }

        public static string AlarmAddressSpeed {
            get {
                return ResourceManager.GetString("AlarmAddressSpeed", resourceCulture);
            }
        }

        public static string AlarmAddressThreshold {
            get {
                return ResourceManager.GetString("AlarmAddressThreshold", resourceCulture);
            }
        }

        public static string AlarmCode0094 {
            get {
                return ResourceManager.GetString("AlarmCode0094", resourceCulture);
            }
        }

        public static string AlarmCode00A1 {
            get {
                return ResourceManager.GetString("AlarmCode00A1", resourceCulture);
            }
        }

        public static string AlarmCode00A3 {
            get {
                return ResourceManager.GetString("AlarmCode00A3", resourceCulture);
            }
        }

        public static string AlarmCode00AE {
            get {
                return ResourceManager.GetString("AlarmCode00AE", resourceCulture);
            }
        }

        public static string AlarmCode00CA {
            get {
                return ResourceManager.GetString("AlarmCode00CA", resourceCulture);
            }
        }

        public static string AlarmCode00CE {
            get {
                return ResourceManager.GetString("AlarmCode00CE", resourceCulture);
            }
        }

        public static string AlarmCode00D2 {
            get {
                return ResourceManager.GetString("AlarmCode00D2", resourceCulture);
            }
        }

        public static string AlarmCode00EE {
            get {
                return ResourceManager.GetString("AlarmCode00EE", resourceCulture);
            }
        }

        public static string AlarmCode0113 {
            get {
                return ResourceManager.GetString("AlarmCode0113", resourceCulture);
            }
        }

        public static string AlarmCode0114 {
            get {
                return ResourceManager.GetString("AlarmCode0114", resourceCulture);
            }
        }

        public static string AlarmCode0202 {
            get {
                return ResourceManager.GetString("AlarmCode0202", resourceCulture);
            }
        }

        public static string AlarmCodeFormat {
            get {
                return ResourceManager.GetString("AlarmCodeFormat", resourceCulture);
            }
        }

        public static string AlarmListFileNameCannotRead {
            get {
                return ResourceManager.GetString("AlarmListFileNameCannotRead", resourceCulture);
            }
        }
        
        public static string AlarmListFileNameCanRead {
            get {
                return ResourceManager.GetString("AlarmListFileNameCanRead", resourceCulture);
            }
        }
        
        public static string AlarmListFolderName {
            get {
                return ResourceManager.GetString("AlarmListFolderName", resourceCulture);
            }
        }

        public static string And {
            get {
                return ResourceManager.GetString("And", resourceCulture);
            }
        }

        public static string AndLowercase {
            get {
                return ResourceManager.GetString("AndLowercase", resourceCulture);
            }
        }

        public static string Asterisk {
            get {
                return ResourceManager.GetString("Asterisk", resourceCulture);
            }
        }
        
        public static string BackupChooseDataFormat {
            get {
                return ResourceManager.GetString("BackupChooseDataFormat", resourceCulture);
            }
        }

        public static string BackupFileExtensionPrefix {
            get {
                return ResourceManager.GetString("BackupFileExtensionPrefix", resourceCulture);
            }
        }

        public static string BackupFileNameHeaderAxis {
            get {
                return ResourceManager.GetString("BackupFileNameHeaderAxis", resourceCulture);
            }
        }

        public static string BackupFileNameHeaderGateway {
            get {
                return ResourceManager.GetString("BackupFileNameHeaderGateway", resourceCulture);
            }
        }

        public static string BackupFileNameHeaderPowerSupply {
            get {
                return ResourceManager.GetString("BackupFileNameHeaderPowerSupply", resourceCulture);
            }
        }
        
        public static string BackupFolderName {
            get {
                return ResourceManager.GetString("BackupFolderName", resourceCulture);
            }
        }
        
        public static string BitNameless {
            get {
                return ResourceManager.GetString("BitNameless", resourceCulture);
            }
        }
        
        public static string BitSymbolNC {
            get {
                return ResourceManager.GetString("BitSymbolNC", resourceCulture);
            }
        }

        public static string BitSymbolSBC {
            get {
                return ResourceManager.GetString("BitSymbolSBC", resourceCulture);
            }
        }
        
        public static string BitSymbolSM1 {
            get {
                return ResourceManager.GetString("BitSymbolSM1", resourceCulture);
            }
        }
        
        public static string BitSymbolSM2 {
            get {
                return ResourceManager.GetString("BitSymbolSM2", resourceCulture);
            }
        }
        
        public static string BitSymbolSM3 {
            get {
                return ResourceManager.GetString("BitSymbolSM3", resourceCulture);
            }
        }
        
        public static string BitSymbolSOS {
            get {
                return ResourceManager.GetString("BitSymbolSOS", resourceCulture);
            }
        }
        
        public static string BitSymbolSS1 {
            get {
                return ResourceManager.GetString("BitSymbolSS1", resourceCulture);
            }
        }
        
        public static string BitSymbolSS2 {
            get {
                return ResourceManager.GetString("BitSymbolSS2", resourceCulture);
            }
        }
        
        public static string BitSymbolSTO {
            get {
                return ResourceManager.GetString("BitSymbolSTO", resourceCulture);
            }
        }
        
        public static string BracketStart {
            get {
                return ResourceManager.GetString("BracketStart", resourceCulture);
            }
        }

        public static string ButtonIdAcon {
            get {
                return ResourceManager.GetString("ButtonIdAcon", resourceCulture);
            }
        }

        public static string ButtonIdCcm {
            get {
                return ResourceManager.GetString("ButtonIdCcm", resourceCulture);
            }
        }

        public static string ButtonIdCon {
            get {
                return ResourceManager.GetString("ButtonIdCon", resourceCulture);
            }
        }

        public static string ButtonIdDcon {
            get {
                return ResourceManager.GetString("ButtonIdDcon", resourceCulture);
            }
        }

        public static string ButtonIdDeviceAll {
            get {
                return ResourceManager.GetString("ButtonIdDeviceAll", resourceCulture);
            }
        }

        public static string ButtonIdDrvStopStoSs1Ss2 {
            get {
                return ResourceManager.GetString("ButtonIdDrvStopStoSs1Ss2", resourceCulture);
            }
        }

        public static string ButtonIdEc {
            get {
                return ResourceManager.GetString("ButtonIdEc", resourceCulture);
            }
        }

        public static string ButtonIdErrorWarning {
            get {
                return ResourceManager.GetString("ButtonIdErrorWarning", resourceCulture);
            }
        }

        public static string ButtonIdKeywordAll {
            get {
                return ResourceManager.GetString("ButtonIdKeywordAll", resourceCulture);
            }
        }

        public static string ButtonIdMotorVoltageDropStop {
            get {
                return ResourceManager.GetString("ButtonIdMotorVoltageDropStop", resourceCulture);
            }
        }

        public static string ButtonIdNormal {
            get {
                return ResourceManager.GetString("ButtonIdNormal", resourceCulture);
            }
        }

        public static string ButtonIdPcon {
            get {
                return ResourceManager.GetString("ButtonIdPcon", resourceCulture);
            }
        }

        public static string ButtonIdRconAc {
            get {
                return ResourceManager.GetString("ButtonIdRconAc", resourceCulture);
            }
        }

        public static string ButtonIdRconDc {
            get {
                return ResourceManager.GetString("ButtonIdRconDc", resourceCulture);
            }
        }

        public static string ButtonIdRconGw {
            get {
                return ResourceManager.GetString("ButtonIdRconGw", resourceCulture);
            }
        }

        public static string ButtonIdRconPc {
            get {
                return ResourceManager.GetString("ButtonIdRconPc", resourceCulture);
            }
        }

        public static string ButtonIdRconSc {
            get {
                return ResourceManager.GetString("ButtonIdRconSc", resourceCulture);
            }
        }

        public static string ButtonIdRecGw {
            get {
                return ResourceManager.GetString("ButtonIdRecGw", resourceCulture);
            }
        }

        public static string ButtonIdRp {
            get {
                return ResourceManager.GetString("ButtonIdRp", resourceCulture);
            }
        }

        public static string ButtonIdRsel {
            get {
                return ResourceManager.GetString("ButtonIdRsel", resourceCulture);
            }
        }

        public static string ButtonIdScon {
            get {
                return ResourceManager.GetString("ButtonIdScon", resourceCulture);
            }
        }

        public static string ButtonIdScon2 {
            get {
                return ResourceManager.GetString("ButtonIdScon2", resourceCulture);
            }
        }

        public static string ButtonIdSel {
            get {
                return ResourceManager.GetString("ButtonIdSel", resourceCulture);
            }
        }

        public static string ButtonIdStateOperateAll {
            get {
                return ResourceManager.GetString("ButtonIdStateOperateAll", resourceCulture);
            }
        }

        public static string ButtonIdXsel2 {
            get {
                return ResourceManager.GetString("ButtonIdXsel2", resourceCulture);
            }
        }
        
        public static string ButtonNext {
            get {
                return ResourceManager.GetString("ButtonNext", resourceCulture);
            }
        }
        
        public static string ByteHexaValueZero {
            get {
                return ResourceManager.GetString("ByteHexaValueZero", resourceCulture);
            }
        }
        
        public static string Ccm {
            get {
                return ResourceManager.GetString("Ccm", resourceCulture);
            }
        }

        public static string ChartLabelStyleFloatFormat {
            get {
                return ResourceManager.GetString("ChartLabelStyleFloatFormat", resourceCulture);
            }
        }

        public static string ChartLabelStyleFloatFormatMonitor {
            get {
                return ResourceManager.GetString("ChartLabelStyleFloatFormatMonitor", resourceCulture);
            }
        }

        public static string ChartLabelStyleFloatFormatTwoDecimalPoint {
            get {
                return ResourceManager.GetString("ChartLabelStyleFloatFormatTwoDecimalPoint", resourceCulture);
            }
        }

        public static string ChartLabelStyleIntegerFormat {
            get {
                return ResourceManager.GetString("ChartLabelStyleIntegerFormat", resourceCulture);
            }
        }
        
        public static string CodeError {
            get {
                return ResourceManager.GetString("CodeError", resourceCulture);
            }
        }
        
        public static string CodeErrorNotCallSetFontAll {
            get {
                return ResourceManager.GetString("CodeErrorNotCallSetFontAll", resourceCulture);
            }
        }
        
        public static string CodeErrorNotOverrideClickButtonNext {
            get {
                return ResourceManager.GetString("CodeErrorNotOverrideClickButtonNext", resourceCulture);
            }
        }
        
        public static string CodeErrorNotOverrideSetFont {
            get {
                return ResourceManager.GetString("CodeErrorNotOverrideSetFont", resourceCulture);
            }
        }
        
        public static string CodeQuestionFormat {
            get {
                return ResourceManager.GetString("CodeQuestionFormat", resourceCulture);
            }
        }
        
        public static string Colon {
            get {
                return ResourceManager.GetString("Colon", resourceCulture);
            }
        }
        
        public static string Comma {
            get {
                return ResourceManager.GetString("Comma", resourceCulture);
            }
        }
        
        public static string CommandCatSslConf {
            get {
                return ResourceManager.GetString("CommandCatSslConf", resourceCulture);
            }
        }
        
        public static string CommandMountCIFS {
            get {
                return ResourceManager.GetString("CommandMountCIFS", resourceCulture);
            }
        }
        
        public static string CommandOutputEnabledSsl {
            get {
                return ResourceManager.GetString("CommandOutputEnabledSsl", resourceCulture);
            }
        }
        
        public static string CommandUnmount {
            get {
                return ResourceManager.GetString("CommandUnmount", resourceCulture);
            }
        }
        
        public static string CommentOutIdentifiersNginxSettingBasic {
            get {
                return ResourceManager.GetString("CommentOutIdentifiersNginxSettingBasic", resourceCulture);
            }
        }
        
        public static string CommentOutIdentifiersNginxSettingDigest {
            get {
                return ResourceManager.GetString("CommentOutIdentifiersNginxSettingDigest", resourceCulture);
            }
        }
        
        public static string CommunicationMonitorDummyPacketData {
            get {
                return ResourceManager.GetString("CommunicationMonitorDummyPacketData", resourceCulture);
            }
        }
        
        public static string CommunicationSpeedUnitFormat {
            get {
                return ResourceManager.GetString("CommunicationSpeedUnitFormat", resourceCulture);
            }
        }
        
        public static string Con {
            get {
                return ResourceManager.GetString("Con", resourceCulture);
            }
        }

        public static string ConsumptionCurrentDefaultValue {
            get {
                return ResourceManager.GetString("ConsumptionCurrentDefaultValue", resourceCulture);
            }
        }

        public static string ControllerFolderName {
            get {
                return ResourceManager.GetString("ControllerFolderName", resourceCulture);
            }
        }
        
        public static string ControlNameActualSizeButton {
            get {
                return ResourceManager.GetString("ControlNameActualSizeButton", resourceCulture);
            }
        }
        
        public static string ControlNameCopyButton {
            get {
                return ResourceManager.GetString("ControlNameCopyButton", resourceCulture);
            }
        }
        
        public static string ControlNamePageWidthButton {
            get {
                return ResourceManager.GetString("ControlNamePageWidthButton", resourceCulture);
            }
        }
        
        public static string ControlNamePrintButton {
            get {
                return ResourceManager.GetString("ControlNamePrintButton", resourceCulture);
            }
        }
        
        public static string ControlNameToolBar {
            get {
                return ResourceManager.GetString("ControlNameToolBar", resourceCulture);
            }
        }
        
        public static string ControlNameToolbarObject {
            get {
                return ResourceManager.GetString("ControlNameToolbarObject", resourceCulture);
            }
        }
        
        public static string ControlNameTwoPagesButton {
            get {
                return ResourceManager.GetString("ControlNameTwoPagesButton", resourceCulture);
            }
        }
        
        public static string ControlNameWholePageButton {
            get {
                return ResourceManager.GetString("ControlNameWholePageButton", resourceCulture);
            }
        }
        
        public static string ControlNameZoomInButton {
            get {
                return ResourceManager.GetString("ControlNameZoomInButton", resourceCulture);
            }
        }
        
        public static string ControlNameZoomOutButton {
            get {
                return ResourceManager.GetString("ControlNameZoomOutButton", resourceCulture);
            }
        }
        
        public static string CR {
            get {
                return ResourceManager.GetString("CR", resourceCulture);
            }
        }
        
        public static string CRLF {
            get {
                return ResourceManager.GetString("CRLF", resourceCulture);
            }
        }

        public static string CurrentDisplayFormat {
            get {
                return ResourceManager.GetString("CurrentDisplayFormat", resourceCulture);
            }
        }

        public static string CurrentLoadMaxValue {
            get {
                return ResourceManager.GetString("CurrentLoadMaxValue", resourceCulture);
            }
        }

        public static string CurrentLoadUnit {
            get {
                return ResourceManager.GetString("CurrentLoadUnit", resourceCulture);
            }
        }

        public static string CurrentSpeedMaxValue {
            get {
                return ResourceManager.GetString("CurrentSpeedMaxValue", resourceCulture);
            }
        }
        
        public static string CustomizeIoGridColumnNumberPort {
            get {
                return ResourceManager.GetString("CustomizeIoGridColumnNumberPort", resourceCulture);
            }
        }
        
        public static string CustomizeIoGridColumnValue {
            get {
                return ResourceManager.GetString("CustomizeIoGridColumnValue", resourceCulture);
            }
        }
        
        public static string CustomizeIoPortNameFormat {
            get {
                return ResourceManager.GetString("CustomizeIoPortNameFormat", resourceCulture);
            }
        }

        public static string CycleTimeMaxValue {
            get {
                return ResourceManager.GetString("CycleTimeMaxValue", resourceCulture);
            }
        }

        public static string CycleTimeUnit {
            get {
                return ResourceManager.GetString("CycleTimeUnit", resourceCulture);
            }
        }
        
        public static string DataFolderName {
            get {
                return ResourceManager.GetString("DataFolderName", resourceCulture);
            }
        }

        public static string DataOccurredAlarmSymbolCnwf {
            get {
                return ResourceManager.GetString("DataOccurredAlarmSymbolCnwf", resourceCulture);
            }
        }

        public static string DataOccurredAlarmSymbolFbfc {
            get {
                return ResourceManager.GetString("DataOccurredAlarmSymbolFbfc", resourceCulture);
            }
        }

        public static string DataOccurredAlarmSymbolOllv {
            get {
                return ResourceManager.GetString("DataOccurredAlarmSymbolOllv", resourceCulture);
            }
        }

        public static string DataOccurredAlarmSymbolPdnw {
            get {
                return ResourceManager.GetString("DataOccurredAlarmSymbolPdnw", resourceCulture);
            }
        }

        public static string DataOccurredAlarmSymbolPnow {
            get {
                return ResourceManager.GetString("DataOccurredAlarmSymbolPnow", resourceCulture);
            }
        }

        public static string DataOccurredAlarmSymbolRsv {
            get {
                return ResourceManager.GetString("DataOccurredAlarmSymbolRsv", resourceCulture);
            }
        }

        public static string DataOccurredAlarmSymbolTdrd {
            get {
                return ResourceManager.GetString("DataOccurredAlarmSymbolTdrd", resourceCulture);
            }
        }

        public static string DataOccurredAlarmSymbolTemp {
            get {
                return ResourceManager.GetString("DataOccurredAlarmSymbolTemp", resourceCulture);
            }
        }

        public static string DataOccurredAlarmSymbolVmot {
            get {
                return ResourceManager.GetString("DataOccurredAlarmSymbolVmot", resourceCulture);
            }
        }

        public static string DataOccurredAlarmSymbolVnow {
            get {
                return ResourceManager.GetString("DataOccurredAlarmSymbolVnow", resourceCulture);
            }
        }

        public static string DataOccurredAlarmSymbolVopl {
            get {
                return ResourceManager.GetString("DataOccurredAlarmSymbolVopl", resourceCulture);
            }
        }

        public static string DataSizeBit0W {
            get {
                return ResourceManager.GetString("DataSizeBit0W", resourceCulture);
            }
        }

        public static string DataSizeBit1W {
            get {
                return ResourceManager.GetString("DataSizeBit1W", resourceCulture);
            }
        }

        public static string DataSizeBit2W {
            get {
                return ResourceManager.GetString("DataSizeBit2W", resourceCulture);
            }
        }

        public static string DataSizeBit4W {
            get {
                return ResourceManager.GetString("DataSizeBit4W", resourceCulture);
            }
        }

        public static string DataSizeBit5W {
            get {
                return ResourceManager.GetString("DataSizeBit5W", resourceCulture);
            }
        }

        public static string DataSizeBit8W {
            get {
                return ResourceManager.GetString("DataSizeBit8W", resourceCulture);
            }
        }

        public static string DataSizeUnitFormat {
            get {
                return ResourceManager.GetString("DataSizeUnitFormat", resourceCulture);
            }
        }
        
        public static string DateToDisplayFormat {
            get {
                return ResourceManager.GetString("DateToDisplayFormat", resourceCulture);
            }
        }

        public static string Dcon {
            get {
                return ResourceManager.GetString("Dcon", resourceCulture);
            }
        }

        public static string Decimal2 {
            get {
                return ResourceManager.GetString("Decimal2", resourceCulture);
            }
        }

        public static string DefinitionFileName {
            get {
                return ResourceManager.GetString("DefinitionFileName", resourceCulture);
            }
        }

        public static string DiagnosisInformation {
            get {
                return ResourceManager.GetString("DiagnosisInformation", resourceCulture);
            }
        }

        public static string DirectAxisParameter {
            get {
                return ResourceManager.GetString("DirectAxisParameter", resourceCulture);
            }
        }

        public static string DisplayFourBitFormat {
            get {
                return ResourceManager.GetString("DisplayFourBitFormat", resourceCulture);
            }
        }

        public static string DistanceInchingFormat {
            get {
                return ResourceManager.GetString("DistanceInchingFormat", resourceCulture);
            }
        }
        
        public static string DoubleHyphen {
            get {
                return ResourceManager.GetString("DoubleHyphen", resourceCulture);
            }
        }
        
        public static string DummyDecimal3Digits {
            get {
                return ResourceManager.GetString("DummyDecimal3Digits", resourceCulture);
            }
        }
        
        public static string DummyHexEightChars {
            get {
                return ResourceManager.GetString("DummyHexEightChars", resourceCulture);
            }
        }
        
        public static string DummyMacAddressChars {
            get {
                return ResourceManager.GetString("DummyMacAddressChars", resourceCulture);
            }
        }

        public static string DummyNameSlaveMachineSystem {
            get {
                return ResourceManager.GetString("DummyNameSlaveMachineSystem", resourceCulture);
            }
        }

        public static string DummyNameSlaveType {
            get {
                return ResourceManager.GetString("DummyNameSlaveType", resourceCulture);
            }
        }

        public static string DummyNameUserMemo {
            get {
                return ResourceManager.GetString("DummyNameUserMemo", resourceCulture);
            }
        }

        public static string Ec {
            get {
                return ResourceManager.GetString("Ec", resourceCulture);
            }
        }

        public static string ExtensionAlmlf {
            get {
                return ResourceManager.GetString("ExtensionAlmlf", resourceCulture);
            }
        }

        public static string ExtensionBsmrc {
            get {
                return ResourceManager.GetString("ExtensionBsmrc", resourceCulture);
            }
        }

        public static string ExtensionCsv {
            get {
                return ResourceManager.GetString("ExtensionCsv", resourceCulture);
            }
        }

        public static string ExtensionPsmrc {
            get {
                return ResourceManager.GetString("ExtensionPsmrc", resourceCulture);
            }
        }

        public static string ExtensionZip {
            get {
                return ResourceManager.GetString("ExtensionZip", resourceCulture);
            }
        }

        public static string False {
            get {
                return ResourceManager.GetString("False", resourceCulture);
            }
        }
        
        public static string FormatAlarmAddressToRegister {
            get {
                return ResourceManager.GetString("FormatAlarmAddressToRegister", resourceCulture);
            }
        }
        
        public static string FormatAxisMonitorNameController {
            get {
                return ResourceManager.GetString("FormatAxisMonitorNameController", resourceCulture);
            }
        }

        public static string FormatAxisMonitorNameControllerSel {
            get {
                return ResourceManager.GetString("FormatAxisMonitorNameControllerSel", resourceCulture);
            }
        }

        public static string FormatCodeSerialSlaveMachine {
            get {
                return ResourceManager.GetString("FormatCodeSerialSlaveMachine", resourceCulture);
            }
        }

        public static string FormatConvertKilloMeterToMeter {
            get {
                return ResourceManager.GetString("FormatConvertKilloMeterToMeter", resourceCulture);
            }
        }

        public static string FormatConvertMeterToKilloMeter {
            get {
                return ResourceManager.GetString("FormatConvertMeterToKilloMeter", resourceCulture);
            }
        }

        public static string FormatD2 {
            get {
                return ResourceManager.GetString("FormatD2", resourceCulture);
            }
        }

        public static string FormatD5 {
            get {
                return ResourceManager.GetString("FormatD5", resourceCulture);
            }
        }

        public static string FormatDateToCollectionInformation {
            get {
                return ResourceManager.GetString("FormatDateToCollectionInformation", resourceCulture);
            }
        }

        public static string FormatDayHour {
            get {
                return ResourceManager.GetString("FormatDayHour", resourceCulture);
            }
        }

        public static string FormatDestinationUnit {
            get {
                return ResourceManager.GetString("FormatDestinationUnit", resourceCulture);
            }
        }

        public static string FormatElapsedDate {
            get {
                return ResourceManager.GetString("FormatElapsedDate", resourceCulture);
            }
        }

        public static string FormatF3 {
            get {
                return ResourceManager.GetString("FormatF3", resourceCulture);
            }
        }

        public static string FormatFileFilter {
            get {
                return ResourceManager.GetString("FormatFileFilter", resourceCulture);
            }
        }

        public static string FormatFromAtoB {
            get {
                return ResourceManager.GetString("FormatFromAtoB", resourceCulture);
            }
        }
        
        public static string FormatHexaFree {
            get {
                return ResourceManager.GetString("FormatHexaFree", resourceCulture);
            }
        }
        
        public static string FormatHexValueDisplay {
            get {
                return ResourceManager.GetString("FormatHexValueDisplay", resourceCulture);
            }
        }
        
        public static string FormatIndexNumber {
            get {
                return ResourceManager.GetString("FormatIndexNumber", resourceCulture);
            }
        }
        
        public static string FormatInteger {
            get {
                return ResourceManager.GetString("FormatInteger", resourceCulture);
            }
        }

        public static string FormatLoadTransported {
            get {
                return ResourceManager.GetString("FormatLoadTransported", resourceCulture);
            }
        }

        public static string FormatLoadTransportedValue {
            get {
                return ResourceManager.GetString("FormatLoadTransportedValue", resourceCulture);
            }
        }
        
        public static string FormatMarkTimeLog {
            get {
                return ResourceManager.GetString("FormatMarkTimeLog", resourceCulture);
            }
        }
        
        public static string FormatMilliSecondToSecond {
            get {
                return ResourceManager.GetString("FormatMilliSecondToSecond", resourceCulture);
            }
        }
        
        public static string FormatNameParameterEditIndividualParameter {
            get {
                return ResourceManager.GetString("FormatNameParameterEditIndividualParameter", resourceCulture);
            }
        }
        
        public static string FormatNumberAndSystemNameSlaveMachine {
            get {
                return ResourceManager.GetString("FormatNumberAndSystemNameSlaveMachine", resourceCulture);
            }
        }
        
        public static string FormatNumberAndSystemNameSlaveMachineFileName {
            get {
                return ResourceManager.GetString("FormatNumberAndSystemNameSlaveMachineFileName", resourceCulture);
            }
        }
        
        public static string FormatNumberOrSystemNameSlaveMachine {
            get {
                return ResourceManager.GetString("FormatNumberOrSystemNameSlaveMachine", resourceCulture);
            }
        }
        
        public static string FormatNumberOrSystemNameSlaveMachineFileName {
            get {
                return ResourceManager.GetString("FormatNumberOrSystemNameSlaveMachineFileName", resourceCulture);
            }
        }

        public static string FormatNumericNotThousandsSeparator {
            get {
                return ResourceManager.GetString("FormatNumericNotThousandsSeparator", resourceCulture);
            }
        }

        public static string FormatNumericStyleIntegerPart {
            get {
                return ResourceManager.GetString("FormatNumericStyleIntegerPart", resourceCulture);
            }
        }

        public static string FormatNumericThousandsSeparator {
            get {
                return ResourceManager.GetString("FormatNumericThousandsSeparator", resourceCulture);
            }
        }
        
        public static string FormatOccurUiException {
            get {
                return ResourceManager.GetString("FormatOccurUiException", resourceCulture);
            }
        }

        public static string FormatPressProgramAddCategoryName {
            get {
                return ResourceManager.GetString("FormatPressProgramAddCategoryName", resourceCulture);
            }
        }

        public static string FormatPressProgramNode {
            get {
                return ResourceManager.GetString("FormatPressProgramNode", resourceCulture);
            }
        }

        public static string FormatRegularExpressionNotValue {
            get {
                return ResourceManager.GetString("FormatRegularExpressionNotValue", resourceCulture);
            }
        }

        public static string FormatRouteNameSlaveMachine {
            get {
                return ResourceManager.GetString("FormatRouteNameSlaveMachine", resourceCulture);
            }
        }

        public static string FormatSaveAlarmComma {
            get {
                return ResourceManager.GetString("FormatSaveAlarmComma", resourceCulture);
            }
        }

        public static string FormatSignalSimbolNc {
            get {
                return ResourceManager.GetString("FormatSignalSimbolNc", resourceCulture);
            }
        }

        public static string FormatSlash {
            get {
                return ResourceManager.GetString("FormatSlash", resourceCulture);
            }
        }
        
        public static string FormatSlashRate {
            get {
                return ResourceManager.GetString("FormatSlashRate", resourceCulture);
            }
        }
        
        public static string FormatSpecifierExponentialNotation {
            get {
                return ResourceManager.GetString("FormatSpecifierExponentialNotation", resourceCulture);
            }
        }

        public static string FormatSpecifierFixedPointToString {
            get {
                return ResourceManager.GetString("FormatSpecifierFixedPointToString", resourceCulture);
            }
        }

        public static string FormatSpecifierNumberToString {
            get {
                return ResourceManager.GetString("FormatSpecifierNumberToString", resourceCulture);
            }
        }

        public static string FormatTimestamp {
            get {
                return ResourceManager.GetString("FormatTimestamp", resourceCulture);
            }
        }

        public static string FormatTitleAndColon {
            get {
                return ResourceManager.GetString("FormatTitleAndColon", resourceCulture);
            }
        }

        public static string FormatTitleApplicationSetting {
            get {
                return ResourceManager.GetString("FormatTitleApplicationSetting", resourceCulture);
            }
        }

        public static string FormatTitleFormPage {
            get {
                return ResourceManager.GetString("FormatTitleFormPage", resourceCulture);
            }
        }
        
        public static string FormatUnitDisplay {
            get {
                return ResourceManager.GetString("FormatUnitDisplay", resourceCulture);
            }
        }
        
        public static string FormatUserNameSlaveMachine {
            get {
                return ResourceManager.GetString("FormatUserNameSlaveMachine", resourceCulture);
            }
        }
        
        public static string FormatUserNameSlaveMachineFileName {
            get {
                return ResourceManager.GetString("FormatUserNameSlaveMachineFileName", resourceCulture);
            }
        }
    }
}
