namespace TeachingSoftware.Properties {
    public partial class ResourceNotLanguage {
        
        public static string FormatVersionAbcc {
            get {
                return ResourceManager.GetString("FormatVersionAbcc", resourceCulture);
            }
        }
        
        public static string FormTitleAccessLevelFormat {
            get {
                return ResourceManager.GetString("FormTitleAccessLevelFormat", resourceCulture);
            }
        }
        
        public static string FormTitleFilePathFormat {
            get {
                return ResourceManager.GetString("FormTitleFilePathFormat", resourceCulture);
            }
        }
        
        public static string free2 {
            get {
                return ResourceManager.GetString("free2", resourceCulture);
            }
        }
        
        public static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        public static string GatewayNameSymbolPrefix {
            get {
                return ResourceManager.GetString("GatewayNameSymbolPrefix", resourceCulture);
            }
        }
        
        public static string GatewayOperationModeHeader {
            get {
                return ResourceManager.GetString("GatewayOperationModeHeader", resourceCulture);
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
        
        public static string GroupCodeE {
            get {
                return ResourceManager.GetString("GroupCodeE", resourceCulture);
            }
        }
        
        public static string GroupCodeMNT1 {
            get {
                return ResourceManager.GetString("GroupCodeMNT1", resourceCulture);
            }
        }
        
        public static string GroupCodeMNT2 {
            get {
                return ResourceManager.GetString("GroupCodeMNT2", resourceCulture);
            }
        }
        
        public static string GroupCodeMNT3 {
            get {
                return ResourceManager.GetString("GroupCodeMNT3", resourceCulture);
            }
        }
        
        public static string HalfSpace {
            get {
                return ResourceManager.GetString("HalfSpace", resourceCulture);
            }
        }
        
        public static string HardwaeMonitorSymbolAPAK {
            get {
                return ResourceManager.GetString("HardwaeMonitorSymbolAPAK", resourceCulture);
            }
        }
        
        public static string HardwaeMonitorSymbolVCUR {
            get {
                return ResourceManager.GetString("HardwaeMonitorSymbolVCUR", resourceCulture);
            }
        }
        
        public static string HardwareMoniterVoltageConvertFormat {
            get {
                return ResourceManager.GetString("HardwareMoniterVoltageConvertFormat", resourceCulture);
            }
        }
        
        public static string HardwareMonitorComboBoxFormat {
            get {
                return ResourceManager.GetString("HardwareMonitorComboBoxFormat", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolABSV {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolABSV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolAPAK {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolAPAK", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolBTMP0 {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolBTMP0", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolBTMP1 {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolBTMP1", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolBTMP2 {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolBTMP2", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolBTMP3 {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolBTMP3", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolCTLV {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolCTLV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolENCV {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolENCV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolENCV2 {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolENCV2", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolFANR {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolFANR", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolFANS {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolFANS", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolFBPV {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolFBPV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolILV2 {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolILV2", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolINLV {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolINLV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolIOUT {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolIOUT", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolLOUT {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolLOUT", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolLPAK {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolLPAK", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolMOTV {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolMOTV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolOUTV {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolOUTV", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolTEMP {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolTEMP", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolTPCB {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolTPCB", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolTTIM {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolTTIM", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolVAUX {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolVAUX", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolVCUR {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolVCUR", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolVFSN {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolVFSN", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolVLAD {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolVLAD", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolVLOG {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolVLOG", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolVMOT {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolVMOT", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolVMSN {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolVMSN", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolVOUT {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolVOUT", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolVPAK {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolVPAK", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolVSNS {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolVSNS", resourceCulture);
            }
        }
        
        public static string HardwareMonitorSymbolVSTA {
            get {
                return ResourceManager.GetString("HardwareMonitorSymbolVSTA", resourceCulture);
            }
        }
        
        public static string HardwareMonitorValueMaxWidthCalcurate {
            get {
                return ResourceManager.GetString("HardwareMonitorValueMaxWidthCalcurate", resourceCulture);
            }
        }
        
        public static string Hexa1 {
            get {
                return ResourceManager.GetString("Hexa1", resourceCulture);
            }
        }
        
        public static string Hexa16 {
            get {
                return ResourceManager.GetString("Hexa16", resourceCulture);
            }
        }
        
        public static string Hexa2 {
            get {
                return ResourceManager.GetString("Hexa2", resourceCulture);
            }
        }
        
        public static string Hexa3 {
            get {
                return ResourceManager.GetString("Hexa3", resourceCulture);
            }
        }
        
        public static string Hexa4 {
            get {
                return ResourceManager.GetString("Hexa4", resourceCulture);
            }
        }
        
        public static string Hexa8 {
            get {
                return ResourceManager.GetString("Hexa8", resourceCulture);
            }
        }
        
        public static string HttpHeaderRemoteIpAddress {
            get {
                return ResourceManager.GetString("HttpHeaderRemoteIpAddress", resourceCulture);
            }
        }
        
        public static string HttpHeaderUserId {
            get {
                return ResourceManager.GetString("HttpHeaderUserId", resourceCulture);
            }
        }
        
        public static string Hyphen {
            get {
                return ResourceManager.GetString("Hyphen", resourceCulture);
            }
        }
        
        public static string HyphenSecond {
            get {
                return ResourceManager.GetString("HyphenSecond", resourceCulture);
            }
        }
        
        public static string FenrorexHomePageUrl {
            get {
                return ResourceManager.GetString("FenrorexHomePageUrl", resourceCulture);
            }
        }
        
        public static string IconKeyPressProgramInvalid {
            get {
                return ResourceManager.GetString("IconKeyPressProgramInvalid", resourceCulture);
            }
        }
        
        public static string IconKeyPressProgramNotSetting {
            get {
                return ResourceManager.GetString("IconKeyPressProgramNotSetting", resourceCulture);
            }
        }
        
        public static string IconKeyPressProgramNull {
            get {
                return ResourceManager.GetString("IconKeyPressProgramNull", resourceCulture);
            }
        }
        
        public static string IconKeyPressProgramValid {
            get {
                return ResourceManager.GetString("IconKeyPressProgramValid", resourceCulture);
            }
        }
        
        public static string IN {
            get {
                return ResourceManager.GetString("IN", resourceCulture);
            }
        }
        
        public static string InputBinaryDataFormDataFormat {
            get {
                return ResourceManager.GetString("InputBinaryDataFormDataFormat", resourceCulture);
            }
        }
        
        public static string InvalidData4Characters {
            get {
                return ResourceManager.GetString("InvalidData4Characters", resourceCulture);
            }
        }
        
        public static string IpAddressFormat {
            get {
                return ResourceManager.GetString("IpAddressFormat", resourceCulture);
            }
        }
        
        public static string ItemNameStopFunctionWithoutSs2 {
            get {
                return ResourceManager.GetString("ItemNameStopFunctionWithoutSs2", resourceCulture);
            }
        }
        
        public static string ItemNameStopFunctionWithSs2 {
            get {
                return ResourceManager.GetString("ItemNameStopFunctionWithSs2", resourceCulture);
            }
        }
        
        public static string JogMinusDataString {
            get {
                return ResourceManager.GetString("JogMinusDataString", resourceCulture);
            }
        }
        
        public static string JogMinusDisplayString {
            get {
                return ResourceManager.GetString("JogMinusDisplayString", resourceCulture);
            }
        }
        
        public static string JogPlusDataString {
            get {
                return ResourceManager.GetString("JogPlusDataString", resourceCulture);
            }
        }
        
        public static string JogPlusDisplayString {
            get {
                return ResourceManager.GetString("JogPlusDisplayString", resourceCulture);
            }
        }
        
        public static string labelEqual {
            get {
                return ResourceManager.GetString("labelEqual", resourceCulture);
            }
        }
        
        public static string labelInequality {
            get {
                return ResourceManager.GetString("labelInequality", resourceCulture);
            }
        }
        
        public static string LF {
            get {
                return ResourceManager.GetString("LF", resourceCulture);
            }
        }
        
        public static string limitations_under_the_License__ {
            get {
                return ResourceManager.GetString("limitations under the License.\"", resourceCulture);
            }
        }
        
        public static string LinuxCommandLedOffGreen {
            get {
                return ResourceManager.GetString("LinuxCommandLedOffGreen", resourceCulture);
            }
        }
        
        public static string LinuxCommandLedOffRed {
            get {
                return ResourceManager.GetString("LinuxCommandLedOffRed", resourceCulture);
            }
        }
        
        public static string LinuxCommandLedOnGreen {
            get {
                return ResourceManager.GetString("LinuxCommandLedOnGreen", resourceCulture);
            }
        }
        
        public static string LinuxCommandLedOnRed {
            get {
                return ResourceManager.GetString("LinuxCommandLedOnRed", resourceCulture);
            }
        }
        
        public static string LinuxCommandReloadServer {
            get {
                return ResourceManager.GetString("LinuxCommandReloadServer", resourceCulture);
            }
        }
        
        public static string LoadTransportedSettingFormat {
            get {
                return ResourceManager.GetString("LoadTransportedSettingFormat", resourceCulture);
            }
        }
        
        public static string LoadTransportedValueFormat {
            get {
                return ResourceManager.GetString("LoadTransportedValueFormat", resourceCulture);
            }
        }
        
        public static string MacAddressFormat {
            get {
                return ResourceManager.GetString("MacAddressFormat", resourceCulture);
            }
        }
        
        public static string MachineCodeAA {
            get {
                return ResourceManager.GetString("MachineCodeAA", resourceCulture);
            }
        }
        
        public static string MachineCodeAC {
            get {
                return ResourceManager.GetString("MachineCodeAC", resourceCulture);
            }
        }
        
        public static string MachineCodeAD {
            get {
                return ResourceManager.GetString("MachineCodeAD", resourceCulture);
            }
        }
        
        public static string MachineCodeAE {
            get {
                return ResourceManager.GetString("MachineCodeAE", resourceCulture);
            }
        }
        
        public static string MachineCodeD8 {
            get {
                return ResourceManager.GetString("MachineCodeD8", resourceCulture);
            }
        }
        
        public static string MachineCodeEA {
            get {
                return ResourceManager.GetString("MachineCodeEA", resourceCulture);
            }
        }
        
        public static string MachineCodeEC {
            get {
                return ResourceManager.GetString("MachineCodeEC", resourceCulture);
            }
        }
        
        public static string MaintenanceInformationName {
            get {
                return ResourceManager.GetString("MaintenanceInformationName", resourceCulture);
            }
        }
        
        public static string MaintenanceInformationUnit {
            get {
                return ResourceManager.GetString("MaintenanceInformationUnit", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseBUIC {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseBUIC", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseBUPC {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseBUPC", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseCLP1 {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseCLP1", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseCLP2 {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseCLP2", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseCLPF {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseCLPF", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseGSIC {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseGSIC", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseGSPC {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseGSPC", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoisePLG0 {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoisePLG0", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoisePLG1 {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoisePLG1", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoisePLG2 {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoisePLG2", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseTRF1 {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseTRF1", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseTRF2 {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseTRF2", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseTRQF {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseTRQF", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseVLG1 {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseVLG1", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseVLG2 {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseVLG2", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseVLPG {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseVLPG", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseVLPT {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseVLPT", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseVLT1 {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseVLT1", resourceCulture);
            }
        }
        
        public static string MaximumValueOperatingNoiseVLT2 {
            get {
                return ResourceManager.GetString("MaximumValueOperatingNoiseVLT2", resourceCulture);
            }
        }
        
        public static string MaxLengthSerialCode {
            get {
                return ResourceManager.GetString("MaxLengthSerialCode", resourceCulture);
            }
        }
        
        public static string MaxTimeSamplingForAdjust {
            get {
                return ResourceManager.GetString("MaxTimeSamplingForAdjust", resourceCulture);
            }
        }
        
        public static string MessageParameterValuErrorFormat {
            get {
                return ResourceManager.GetString("MessageParameterValuErrorFormat", resourceCulture);
            }
        }
        
        public static string MilliSecondUnit {
            get {
                return ResourceManager.GetString("MilliSecondUnit", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseBUIC {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseBUIC", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseBUPC {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseBUPC", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseCLP1 {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseCLP1", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseCLP2 {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseCLP2", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseCLPF {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseCLPF", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseGSIC {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseGSIC", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseGSPC {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseGSPC", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoisePLG0 {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoisePLG0", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoisePLG1 {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoisePLG1", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoisePLG2 {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoisePLG2", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseTRF1 {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseTRF1", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseTRF2 {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseTRF2", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseTRQF {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseTRQF", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseVLG1 {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseVLG1", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseVLG2 {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseVLG2", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseVLPG {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseVLPG", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseVLPT {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseVLPT", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseVLT1 {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseVLT1", resourceCulture);
            }
        }
        
        public static string MinimumValueOperatingNoiseVLT2 {
            get {
                return ResourceManager.GetString("MinimumValueOperatingNoiseVLT2", resourceCulture);
            }
        }
        
        public static string ModelCodeRcPcon {
            get {
                return ResourceManager.GetString("ModelCodeRcPcon", resourceCulture);
            }
        }
        
        public static string ModelCodeRcRcp2 {
            get {
                return ResourceManager.GetString("ModelCodeRcRcp2", resourceCulture);
            }
        }
        
        public static string ModelCodeRcScon {
            get {
                return ResourceManager.GetString("ModelCodeRcScon", resourceCulture);
            }
        }
        
        public static string ModePressProgramDisplayFormat {
            get {
                return ResourceManager.GetString("ModePressProgramDisplayFormat", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitName {
            get {
                return ResourceManager.GetString("MonitorPowerUnitName", resourceCulture);
            }
        }
        
        public static string MotorCurrentCommandValueMaxValue {
            get {
                return ResourceManager.GetString("MotorCurrentCommandValueMaxValue", resourceCulture);
            }
        }
        
        public static string MotorCurrentCommandValueUnit {
            get {
                return ResourceManager.GetString("MotorCurrentCommandValueUnit", resourceCulture);
            }
        }
        
        public static string NameApplicationGlossary {
            get {
                return ResourceManager.GetString("NameApplicationGlossary", resourceCulture);
            }
        }
        
        public static string NameControllerMaxLength {
            get {
                return ResourceManager.GetString("NameControllerMaxLength", resourceCulture);
            }
        }
        
        public static string NameCorporation {
            get {
                return ResourceManager.GetString("NameCorporation", resourceCulture);
            }
        }
        
        public static string NameDirectoryDocument {
            get {
                return ResourceManager.GetString("NameDirectoryDocument", resourceCulture);
            }
        }
        
        public static string NameDirectoryGuideDataStorage {
            get {
                return ResourceManager.GetString("NameDirectoryGuideDataStorage", resourceCulture);
            }
        }
        
        public static string NameDirectoryHelpDataStorage {
            get {
                return ResourceManager.GetString("NameDirectoryHelpDataStorage", resourceCulture);
            }
        }
        
        public static string NameDirectoryInstructionManual {
            get {
                return ResourceManager.GetString("NameDirectoryInstructionManual", resourceCulture);
            }
        }
        
        public static string NameFileDllGuide {
            get {
                return ResourceManager.GetString("NameFileDllGuide", resourceCulture);
            }
        }
        
        public static string NameFileGuideInformation {
            get {
                return ResourceManager.GetString("NameFileGuideInformation", resourceCulture);
            }
        }
        
        public static string NameFileManualRcPc {
            get {
                return ResourceManager.GetString("NameFileManualRcPc", resourceCulture);
            }
        }
        
        public static string NameHelpCalculateCycleTime {
            get {
                return ResourceManager.GetString("NameHelpCalculateCycleTime", resourceCulture);
            }
        }
        
        public static string NameHelpFileAlarmInformation {
            get {
                return ResourceManager.GetString("NameHelpFileAlarmInformation", resourceCulture);
            }
        }
        
        public static string NameHelpFileAlarmList {
            get {
                return ResourceManager.GetString("NameHelpFileAlarmList", resourceCulture);
            }
        }
        
        public static string NameHelpFileBackup {
            get {
                return ResourceManager.GetString("NameHelpFileBackup", resourceCulture);
            }
        }
        
        public static string NameHelpFileChangePassword {
            get {
                return ResourceManager.GetString("NameHelpFileChangePassword", resourceCulture);
            }
        }
        
        public static string NameHelpFileCommunicationEstablish {
            get {
                return ResourceManager.GetString("NameHelpFileCommunicationEstablish", resourceCulture);
            }
        }
        
        public static string NameHelpFileCompletedRestore {
            get {
                return ResourceManager.GetString("NameHelpFileCompletedRestore", resourceCulture);
            }
        }
        
        public static string NameHelpFileCustomizeIo {
            get {
                return ResourceManager.GetString("NameHelpFileCustomizeIo", resourceCulture);
            }
        }
        
        public static string NameHelpFileDisplayLinkPressProgram {
            get {
                return ResourceManager.GetString("NameHelpFileDisplayLinkPressProgram", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditAllPressProgram {
            get {
                return ResourceManager.GetString("NameHelpFileEditAllPressProgram", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditCategoryApproach {
            get {
                return ResourceManager.GetString("NameHelpFileEditCategoryApproach", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditCategoryExploration {
            get {
                return ResourceManager.GetString("NameHelpFileEditCategoryExploration", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditCategoryGeneral {
            get {
                return ResourceManager.GetString("NameHelpFileEditCategoryGeneral", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditCategoryJudgment {
            get {
                return ResourceManager.GetString("NameHelpFileEditCategoryJudgment", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditCategoryPressurization {
            get {
                return ResourceManager.GetString("NameHelpFileEditCategoryPressurization", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditCategoryReducedPressure {
            get {
                return ResourceManager.GetString("NameHelpFileEditCategoryReducedPressure", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditCategoryReturn {
            get {
                return ResourceManager.GetString("NameHelpFileEditCategoryReturn", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditGainParameter {
            get {
                return ResourceManager.GetString("NameHelpFileEditGainParameter", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditHomeParameter {
            get {
                return ResourceManager.GetString("NameHelpFileEditHomeParameter", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditMaintenanceParameter {
            get {
                return ResourceManager.GetString("NameHelpFileEditMaintenanceParameter", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditOnePressProgram {
            get {
                return ResourceManager.GetString("NameHelpFileEditOnePressProgram", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataAcceleration {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataAcceleration", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataComment {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataComment", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataDeceleration {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataDeceleration", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataEc3positionMain {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataEc3positionMain", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataEcMain {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataEcMain", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataLoadTransported {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataLoadTransported", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataMain {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataMain", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataModeAccelerationDeceleration {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataModeAccelerationDeceleration", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataModeStop {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataModeStop", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataNumberCollisionDetectionParameterSet {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataNumberCollisionDetectionParameterSet", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataNumberDestination {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataNumberDestination", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataNumberGainSet {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataNumberGainSet", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataNumberVibrationControlSet {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataNumberVibrationControlSet", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataParameterExtension {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataParameterExtension", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataPosition {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataPosition", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataSmartTuning {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataSmartTuning", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataSpeed {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataSpeed", resourceCulture);
            }
        }
        
        public static string NameHelpFileEditPositionDataTestMove {
            get {
                return ResourceManager.GetString("NameHelpFileEditPositionDataTestMove", resourceCulture);
            }
        }
    }
}
