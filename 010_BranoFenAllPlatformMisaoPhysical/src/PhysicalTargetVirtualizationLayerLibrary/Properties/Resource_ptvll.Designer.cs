namespace PhysicalTargetVirtualizationLayerLibrary.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // クラスは StronglyTypedResourceBuilder クラスによって
    // ResGen または Visual Studio のようなツールから自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_ptvll
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_ptvll() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll", typeof(Resource_ptvll).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対する
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string BitSymbolIvc1 {
            get {
                return ResourceManager.GetString("BitSymbolIvc1", resourceCulture);
            }
        }
        
        internal static string HexadecimalFormat2Digit {
            get {
                return ResourceManager.GetString("HexadecimalFormat2Digit", resourceCulture);
            }
        }
        
        internal static string HexadecimalFormat8Digit {
            get {
                return ResourceManager.GetString("HexadecimalFormat8Digit", resourceCulture);
            }
        }
        
        internal static string IntegerFormat2Digit {
            get {
                return ResourceManager.GetString("IntegerFormat2Digit", resourceCulture);
            }
        }
        
        internal static string LogString001 {
            get {
                return ResourceManager.GetString("LogString001", resourceCulture);
            }
        }
        
        internal static string LogString002 {
            get {
                return ResourceManager.GetString("LogString002", resourceCulture);
            }
        }
        
        internal static string LogString003 {
            get {
                return ResourceManager.GetString("LogString003", resourceCulture);
            }
        }
        
        internal static string LogString004 {
            get {
                return ResourceManager.GetString("LogString004", resourceCulture);
            }
        }
        
        internal static string NameCodeStringShiftJis {
            get {
                return ResourceManager.GetString("NameCodeStringShiftJis", resourceCulture);
            }
        }
        
        internal static string NameEncodingShiftJis {
            get {
                return ResourceManager.GetString("NameEncodingShiftJis", resourceCulture);
            }
        }
        
        internal static string RegexFormatString001 {
            get {
                return ResourceManager.GetString("RegexFormatString001", resourceCulture);
            }
        }
        
        internal static string RegexFormatString002 {
            get {
                return ResourceManager.GetString("RegexFormatString002", resourceCulture);
            }
        }
        
        internal static string SendControlCommandForASCII {
            get {
                return ResourceManager.GetString("SendControlCommandForASCII", resourceCulture);
            }
        }
        
        internal static string SendControlCommandForRTU {
            get {
                return ResourceManager.GetString("SendControlCommandForRTU", resourceCulture);
            }
        }
        
        internal static string SendForceSingleCoilForASCII {
            get {
                return ResourceManager.GetString("SendForceSingleCoilForASCII", resourceCulture);
            }
        }
        
        internal static string SendForceSingleCoilForRTU {
            get {
                return ResourceManager.GetString("SendForceSingleCoilForRTU", resourceCulture);
            }
        }
        
        internal static string SendPresetMultipleRegistersForASCII {
            get {
                return ResourceManager.GetString("SendPresetMultipleRegistersForASCII", resourceCulture);
            }
        }
        
        internal static string SendPresetMultipleRegistersForRTU {
            get {
                return ResourceManager.GetString("SendPresetMultipleRegistersForRTU", resourceCulture);
            }
        }
        
        internal static string SendReadHoldingRegisterForASCII {
            get {
                return ResourceManager.GetString("SendReadHoldingRegisterForASCII", resourceCulture);
            }
        }
        
        internal static string SendReadHoldingRegisterForRTU {
            get {
                return ResourceManager.GetString("SendReadHoldingRegisterForRTU", resourceCulture);
            }
        }
        
        internal static string SendReadMonitorSpecialForASCII {
            get {
                return ResourceManager.GetString("SendReadMonitorSpecialForASCII", resourceCulture);
            }
        }
        
        internal static string SendReadMonitorSpecialForRTU {
            get {
                return ResourceManager.GetString("SendReadMonitorSpecialForRTU", resourceCulture);
            }
        }
        
        internal static string SendReadWriteRegistersForASCII {
            get {
                return ResourceManager.GetString("SendReadWriteRegistersForASCII", resourceCulture);
            }
        }
        
        internal static string SendReadWriteRegistersForRTU {
            get {
                return ResourceManager.GetString("SendReadWriteRegistersForRTU", resourceCulture);
            }
        }
        
        internal static string SendReportSlaveIdForASCII {
            get {
                return ResourceManager.GetString("SendReportSlaveIdForASCII", resourceCulture);
            }
        }
        
        internal static string SendReportSlaveIdForRTU {
            get {
                return ResourceManager.GetString("SendReportSlaveIdForRTU", resourceCulture);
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
        
        internal static string StringBaudrate {
            get {
                return ResourceManager.GetString("StringBaudrate", resourceCulture);
            }
        }
        
        internal static string StringComma {
            get {
                return ResourceManager.GetString("StringComma", resourceCulture);
            }
        }
        
        internal static string StringDot {
            get {
                return ResourceManager.GetString("StringDot", resourceCulture);
            }
        }
        
        internal static string StringFormatDate {
            get {
                return ResourceManager.GetString("StringFormatDate", resourceCulture);
            }
        }
        
        internal static string StringRegexReplacement1 {
            get {
                return ResourceManager.GetString("StringRegexReplacement1", resourceCulture);
            }
        }
        
        internal static string StringRegexReplacement2 {
            get {
                return ResourceManager.GetString("StringRegexReplacement2", resourceCulture);
            }
        }
        
        internal static string StringSpace {
            get {
                return ResourceManager.GetString("StringSpace", resourceCulture);
            }
        }
        
        internal static string SymbolEad1 {
            get {
                return ResourceManager.GetString("SymbolEad1", resourceCulture);
            }
        }
        
        internal static string SymbolEad2 {
            get {
                return ResourceManager.GetString("SymbolEad2", resourceCulture);
            }
        }
        
        internal static string SymbolEad3 {
            get {
                return ResourceManager.GetString("SymbolEad3", resourceCulture);
            }
        }
        
        internal static string SymbolEad4 {
            get {
                return ResourceManager.GetString("SymbolEad4", resourceCulture);
            }
        }
        
        internal static string SymbolEad5 {
            get {
                return ResourceManager.GetString("SymbolEad5", resourceCulture);
            }
        }
        
        internal static string SymbolEad6 {
            get {
                return ResourceManager.GetString("SymbolEad6", resourceCulture);
            }
        }
        
        internal static string SymbolEad7 {
            get {
                return ResourceManager.GetString("SymbolEad7", resourceCulture);
            }
        }
        
        internal static string SymbolEad8 {
            get {
                return ResourceManager.GetString("SymbolEad8", resourceCulture);
            }
        }
        
        internal static string SymbolEad9 {
            get {
                return ResourceManager.GetString("SymbolEad9", resourceCulture);
            }
        }
        
        internal static string SymbolEada {
            get {
                return ResourceManager.GetString("SymbolEada", resourceCulture);
            }
        }
        
        internal static string SymbolEadb {
            get {
                return ResourceManager.GetString("SymbolEadb", resourceCulture);
            }
        }
        
        internal static string SymbolEadc {
            get {
                return ResourceManager.GetString("SymbolEadc", resourceCulture);
            }
        }
        
        internal static string SymbolEadd {
            get {
                return ResourceManager.GetString("SymbolEadd", resourceCulture);
            }
        }
        
        internal static string SymbolEade {
            get {
                return ResourceManager.GetString("SymbolEade", resourceCulture);
            }
        }
        
        internal static string SymbolEadf {
            get {
                return ResourceManager.GetString("SymbolEadf", resourceCulture);
            }
        }
        
        internal static string SymbolEadg {
            get {
                return ResourceManager.GetString("SymbolEadg", resourceCulture);
            }
        }
        
        internal static string SymbolEadh {
            get {
                return ResourceManager.GetString("SymbolEadh", resourceCulture);
            }
        }
        
        internal static string SymbolEadi {
            get {
                return ResourceManager.GetString("SymbolEadi", resourceCulture);
            }
        }
        
        internal static string SymbolEadj {
            get {
                return ResourceManager.GetString("SymbolEadj", resourceCulture);
            }
        }
        
        internal static string SymbolEadk {
            get {
                return ResourceManager.GetString("SymbolEadk", resourceCulture);
            }
        }
        
        internal static string SymbolEadl {
            get {
                return ResourceManager.GetString("SymbolEadl", resourceCulture);
            }
        }
        
        internal static string SymbolMaxv {
            get {
                return ResourceManager.GetString("SymbolMaxv", resourceCulture);
            }
        }
        
        internal static string SymbolRsv {
            get {
                return ResourceManager.GetString("SymbolRsv", resourceCulture);
            }
        }
        
        internal static string SymbolSup3 {
            get {
                return ResourceManager.GetString("SymbolSup3", resourceCulture);
            }
        }
    }
}
