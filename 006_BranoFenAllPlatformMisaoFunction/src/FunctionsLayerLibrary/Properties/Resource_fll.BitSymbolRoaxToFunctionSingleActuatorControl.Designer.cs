namespace FunctionsLayerLibrary.Properties {
    internal partial class Resource_fll {
        
        internal static string BitSymbolRoax {
            get {
                return ResourceManager.GetString("BitSymbolRoax", resourceCulture);
            }
        }
        
        internal static string BitSymbolRss2 {
            get {
                return ResourceManager.GetString("BitSymbolRss2", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtc {
            get {
                return ResourceManager.GetString("BitSymbolRtc", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtpa {
            get {
                return ResourceManager.GetString("BitSymbolRtpa", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtpe {
            get {
                return ResourceManager.GetString("BitSymbolRtpe", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtrn {
            get {
                return ResourceManager.GetString("BitSymbolRtrn", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtsd0 {
            get {
                return ResourceManager.GetString("BitSymbolRtsd0", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtsd1 {
            get {
                return ResourceManager.GetString("BitSymbolRtsd1", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtsd2 {
            get {
                return ResourceManager.GetString("BitSymbolRtsd2", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtsd3 {
            get {
                return ResourceManager.GetString("BitSymbolRtsd3", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtsd4 {
            get {
                return ResourceManager.GetString("BitSymbolRtsd4", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtsd5 {
            get {
                return ResourceManager.GetString("BitSymbolRtsd5", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtsd6 {
            get {
                return ResourceManager.GetString("BitSymbolRtsd6", resourceCulture);
            }
        }
        
        internal static string BitSymbolRtsd7 {
            get {
                return ResourceManager.GetString("BitSymbolRtsd7", resourceCulture);
            }
        }
        
        internal static string BitSymbolRty1 {
            get {
                return ResourceManager.GetString("BitSymbolRty1", resourceCulture);
            }
        }
        
        internal static string BitSymbolRty2 {
            get {
                return ResourceManager.GetString("BitSymbolRty2", resourceCulture);
            }
        }
        
        internal static string BitSymbolRty4 {
            get {
                return ResourceManager.GetString("BitSymbolRty4", resourceCulture);
            }
        }
        
        internal static string BitSymbolRwof {
            get {
                return ResourceManager.GetString("BitSymbolRwof", resourceCulture);
            }
        }
        
        internal static string BitSymbolSadv {
            get {
                return ResourceManager.GetString("BitSymbolSadv", resourceCulture);
            }
        }
        
        internal static string BitSymbolSaif {
            get {
                return ResourceManager.GetString("BitSymbolSaif", resourceCulture);
            }
        }
        
        internal static string BitSymbolSaii {
            get {
                return ResourceManager.GetString("BitSymbolSaii", resourceCulture);
            }
        }
        
        internal static string BitSymbolSarf {
            get {
                return ResourceManager.GetString("BitSymbolSarf", resourceCulture);
            }
        }
        
        internal static string BitSymbolSarm {
            get {
                return ResourceManager.GetString("BitSymbolSarm", resourceCulture);
            }
        }
        
        internal static string BitSymbolScur {
            get {
                return ResourceManager.GetString("BitSymbolScur", resourceCulture);
            }
        }
        
        internal static string BitSymbolSdcr {
            get {
                return ResourceManager.GetString("BitSymbolSdcr", resourceCulture);
            }
        }
        
        internal static string BitSymbolSdl0 {
            get {
                return ResourceManager.GetString("BitSymbolSdl0", resourceCulture);
            }
        }
        
        internal static string BitSymbolSdl1 {
            get {
                return ResourceManager.GetString("BitSymbolSdl1", resourceCulture);
            }
        }
        
        internal static string BitSymbolSdwn {
            get {
                return ResourceManager.GetString("BitSymbolSdwn", resourceCulture);
            }
        }
        
        internal static string BitSymbolSell {
            get {
                return ResourceManager.GetString("BitSymbolSell", resourceCulture);
            }
        }
        
        internal static string BitSymbolSen0 {
            get {
                return ResourceManager.GetString("BitSymbolSen0", resourceCulture);
            }
        }
        
        internal static string BitSymbolSen1 {
            get {
                return ResourceManager.GetString("BitSymbolSen1", resourceCulture);
            }
        }
        
        internal static string BitSymbolSenc {
            get {
                return ResourceManager.GetString("BitSymbolSenc", resourceCulture);
            }
        }
        
        internal static string BitSymbolSerc {
            get {
                return ResourceManager.GetString("BitSymbolSerc", resourceCulture);
            }
        }
        
        internal static string BitSymbolSews {
            get {
                return ResourceManager.GetString("BitSymbolSews", resourceCulture);
            }
        }
        
        internal static string BitSymbolSfd {
            get {
                return ResourceManager.GetString("BitSymbolSfd", resourceCulture);
            }
        }
        
        internal static string BitSymbolSfl2 {
            get {
                return ResourceManager.GetString("BitSymbolSfl2", resourceCulture);
            }
        }
        
        internal static string BitSymbolSfty {
            get {
                return ResourceManager.GetString("BitSymbolSfty", resourceCulture);
            }
        }
        
        internal static string BitSymbolSful {
            get {
                return ResourceManager.GetString("BitSymbolSful", resourceCulture);
            }
        }
        
        internal static string BitSymbolSHCSL {
            get {
                return ResourceManager.GetString("BitSymbolSHCSL", resourceCulture);
            }
        }
        
        internal static string BitSymbolSipm {
            get {
                return ResourceManager.GetString("BitSymbolSipm", resourceCulture);
            }
        }
        
        internal static string BitSymbolSlal {
            get {
                return ResourceManager.GetString("BitSymbolSlal", resourceCulture);
            }
        }
        
        internal static string BitSymbolSlcd {
            get {
                return ResourceManager.GetString("BitSymbolSlcd", resourceCulture);
            }
        }
        
        internal static string BitSymbolSled {
            get {
                return ResourceManager.GetString("BitSymbolSled", resourceCulture);
            }
        }
        
        internal static string BitSymbolSlun {
            get {
                return ResourceManager.GetString("BitSymbolSlun", resourceCulture);
            }
        }
        
        internal static string BitSymbolSlup {
            get {
                return ResourceManager.GetString("BitSymbolSlup", resourceCulture);
            }
        }
        
        internal static string BitSymbolSmic {
            get {
                return ResourceManager.GetString("BitSymbolSmic", resourceCulture);
            }
        }
        
        internal static string BitSymbolSmie {
            get {
                return ResourceManager.GetString("BitSymbolSmie", resourceCulture);
            }
        }
        
        internal static string BitSymbolSmod {
            get {
                return ResourceManager.GetString("BitSymbolSmod", resourceCulture);
            }
        }
        
        internal static string BitSymbolSndr {
            get {
                return ResourceManager.GetString("BitSymbolSndr", resourceCulture);
            }
        }
        
        internal static string BitSymbolSon {
            get {
                return ResourceManager.GetString("BitSymbolSon", resourceCulture);
            }
        }
        
        internal static string BitSymbolSopt {
            get {
                return ResourceManager.GetString("BitSymbolSopt", resourceCulture);
            }
        }
        
        internal static string BitSymbolSors {
            get {
                return ResourceManager.GetString("BitSymbolSors", resourceCulture);
            }
        }
        
        internal static string BitSymbolSpos {
            get {
                return ResourceManager.GetString("BitSymbolSpos", resourceCulture);
            }
        }
        
        internal static string BitSymbolSprc {
            get {
                return ResourceManager.GetString("BitSymbolSprc", resourceCulture);
            }
        }
        
        internal static string BitSymbolSprs {
            get {
                return ResourceManager.GetString("BitSymbolSprs", resourceCulture);
            }
        }
        
        internal static string BitSymbolSrst {
            get {
                return ResourceManager.GetString("BitSymbolSrst", resourceCulture);
            }
        }
        
        internal static string BitSymbolSsto {
            get {
                return ResourceManager.GetString("BitSymbolSsto", resourceCulture);
            }
        }
        
        internal static string BitSymbolSstp {
            get {
                return ResourceManager.GetString("BitSymbolSstp", resourceCulture);
            }
        }
        
        internal static string BitSymbolSto {
            get {
                return ResourceManager.GetString("BitSymbolSto", resourceCulture);
            }
        }
        
        internal static string BitSymbolStop {
            get {
                return ResourceManager.GetString("BitSymbolStop", resourceCulture);
            }
        }
        
        internal static string BitSymbolStr0 {
            get {
                return ResourceManager.GetString("BitSymbolStr0", resourceCulture);
            }
        }
        
        internal static string BitSymbolSucm {
            get {
                return ResourceManager.GetString("BitSymbolSucm", resourceCulture);
            }
        }
        
        internal static string BitSymbolSufm {
            get {
                return ResourceManager.GetString("BitSymbolSufm", resourceCulture);
            }
        }
        
        internal static string BitSymbolSv {
            get {
                return ResourceManager.GetString("BitSymbolSv", resourceCulture);
            }
        }
        
        internal static string BitSymbolSwjMinus {
            get {
                return ResourceManager.GetString("BitSymbolSwjMinus", resourceCulture);
            }
        }
        
        internal static string BitSymbolSwjPlus {
            get {
                return ResourceManager.GetString("BitSymbolSwjPlus", resourceCulture);
            }
        }
        
        internal static string BitSymbolTcif0 {
            get {
                return ResourceManager.GetString("BitSymbolTcif0", resourceCulture);
            }
        }
        
        internal static string BitSymbolTcif1 {
            get {
                return ResourceManager.GetString("BitSymbolTcif1", resourceCulture);
            }
        }
        
        internal static string BitSymbolTcif2 {
            get {
                return ResourceManager.GetString("BitSymbolTcif2", resourceCulture);
            }
        }
        
        internal static string BitSymbolTcif3 {
            get {
                return ResourceManager.GetString("BitSymbolTcif3", resourceCulture);
            }
        }
        
        internal static string BitSymbolTcom0 {
            get {
                return ResourceManager.GetString("BitSymbolTcom0", resourceCulture);
            }
        }
        
        internal static string BitSymbolTcom1 {
            get {
                return ResourceManager.GetString("BitSymbolTcom1", resourceCulture);
            }
        }
        
        internal static string BitSymbolTcom2 {
            get {
                return ResourceManager.GetString("BitSymbolTcom2", resourceCulture);
            }
        }
        
        internal static string BitSymbolTedl {
            get {
                return ResourceManager.GetString("BitSymbolTedl", resourceCulture);
            }
        }
        
        internal static string BitSymbolTemd {
            get {
                return ResourceManager.GetString("BitSymbolTemd", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim0 {
            get {
                return ResourceManager.GetString("BitSymbolTim0", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim1 {
            get {
                return ResourceManager.GetString("BitSymbolTim1", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim10 {
            get {
                return ResourceManager.GetString("BitSymbolTim10", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim11 {
            get {
                return ResourceManager.GetString("BitSymbolTim11", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim12 {
            get {
                return ResourceManager.GetString("BitSymbolTim12", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim13 {
            get {
                return ResourceManager.GetString("BitSymbolTim13", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim14 {
            get {
                return ResourceManager.GetString("BitSymbolTim14", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim15 {
            get {
                return ResourceManager.GetString("BitSymbolTim15", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim2 {
            get {
                return ResourceManager.GetString("BitSymbolTim2", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim3 {
            get {
                return ResourceManager.GetString("BitSymbolTim3", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim4 {
            get {
                return ResourceManager.GetString("BitSymbolTim4", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim5 {
            get {
                return ResourceManager.GetString("BitSymbolTim5", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim6 {
            get {
                return ResourceManager.GetString("BitSymbolTim6", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim7 {
            get {
                return ResourceManager.GetString("BitSymbolTim7", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim8 {
            get {
                return ResourceManager.GetString("BitSymbolTim8", resourceCulture);
            }
        }
        
        internal static string BitSymbolTim9 {
            get {
                return ResourceManager.GetString("BitSymbolTim9", resourceCulture);
            }
        }
        
        internal static string BitSymbolTktm {
            get {
                return ResourceManager.GetString("BitSymbolTktm", resourceCulture);
            }
        }
        
        internal static string BitSymbolTl {
            get {
                return ResourceManager.GetString("BitSymbolTl", resourceCulture);
            }
        }
        
        internal static string BitSymbolTnf {
            get {
                return ResourceManager.GetString("BitSymbolTnf", resourceCulture);
            }
        }
        
        internal static string BitSymbolTpcn {
            get {
                return ResourceManager.GetString("BitSymbolTpcn", resourceCulture);
            }
        }
        
        internal static string BitSymbolTpenb {
            get {
                return ResourceManager.GetString("BitSymbolTpenb", resourceCulture);
            }
        }
        
        internal static string BitSymbolTrap {
            get {
                return ResourceManager.GetString("BitSymbolTrap", resourceCulture);
            }
        }
        
        internal static string BitSymbolTrer {
            get {
                return ResourceManager.GetString("BitSymbolTrer", resourceCulture);
            }
        }
        
        internal static string BitSymbolTrg {
            get {
                return ResourceManager.GetString("BitSymbolTrg", resourceCulture);
            }
        }
        
        internal static string BitSymbolTrqm {
            get {
                return ResourceManager.GetString("BitSymbolTrqm", resourceCulture);
            }
        }
        
        internal static string BitSymbolTrqz {
            get {
                return ResourceManager.GetString("BitSymbolTrqz", resourceCulture);
            }
        }
        
        internal static string BitSymbolTsdb {
            get {
                return ResourceManager.GetString("BitSymbolTsdb", resourceCulture);
            }
        }
        
        internal static string BitSymbolTyp0 {
            get {
                return ResourceManager.GetString("BitSymbolTyp0", resourceCulture);
            }
        }
        
        internal static string BitSymbolTyp1 {
            get {
                return ResourceManager.GetString("BitSymbolTyp1", resourceCulture);
            }
        }
        
        internal static string BitSymbolType {
            get {
                return ResourceManager.GetString("BitSymbolType", resourceCulture);
            }
        }
        
        internal static string BitSymbolUcm {
            get {
                return ResourceManager.GetString("BitSymbolUcm", resourceCulture);
            }
        }
        
        internal static string BitSymbolUnf0 {
            get {
                return ResourceManager.GetString("BitSymbolUnf0", resourceCulture);
            }
        }
        
        internal static string BitSymbolUnf1 {
            get {
                return ResourceManager.GetString("BitSymbolUnf1", resourceCulture);
            }
        }
        
        internal static string BitSymbolUnf2 {
            get {
                return ResourceManager.GetString("BitSymbolUnf2", resourceCulture);
            }
        }
        
        internal static string BitSymbolUnit {
            get {
                return ResourceManager.GetString("BitSymbolUnit", resourceCulture);
            }
        }
        
        internal static string BitSymbolUnl {
            get {
                return ResourceManager.GetString("BitSymbolUnl", resourceCulture);
            }
        }
        
        internal static string BitSymbolUnl0 {
            get {
                return ResourceManager.GetString("BitSymbolUnl0", resourceCulture);
            }
        }
        
        internal static string BitSymbolUnl1 {
            get {
                return ResourceManager.GetString("BitSymbolUnl1", resourceCulture);
            }
        }
        
        internal static string BitSymbolUnl2 {
            get {
                return ResourceManager.GetString("BitSymbolUnl2", resourceCulture);
            }
        }
        
        internal static string BitSymbolUprc {
            get {
                return ResourceManager.GetString("BitSymbolUprc", resourceCulture);
            }
        }
        
        internal static string BitSymbolUrtc {
            get {
                return ResourceManager.GetString("BitSymbolUrtc", resourceCulture);
            }
        }
        
        internal static string BitSymbolV0 {
            get {
                return ResourceManager.GetString("BitSymbolV0", resourceCulture);
            }
        }
        
        internal static string BitSymbolV1 {
            get {
                return ResourceManager.GetString("BitSymbolV1", resourceCulture);
            }
        }
        
        internal static string BitSymbolVabs {
            get {
                return ResourceManager.GetString("BitSymbolVabs", resourceCulture);
            }
        }
        
        internal static string BitSymbolVax {
            get {
                return ResourceManager.GetString("BitSymbolVax", resourceCulture);
            }
        }
        
        internal static string BitSymbolVaxp {
            get {
                return ResourceManager.GetString("BitSymbolVaxp", resourceCulture);
            }
        }
        
        internal static string BitSymbolVaxs {
            get {
                return ResourceManager.GetString("BitSymbolVaxs", resourceCulture);
            }
        }
        
        internal static string BitSymbolVcbv {
            get {
                return ResourceManager.GetString("BitSymbolVcbv", resourceCulture);
            }
        }
        
        internal static string BitSymbolVctl {
            get {
                return ResourceManager.GetString("BitSymbolVctl", resourceCulture);
            }
        }
        
        internal static string BitSymbolVelm {
            get {
                return ResourceManager.GetString("BitSymbolVelm", resourceCulture);
            }
        }
        
        internal static string BitSymbolWait {
            get {
                return ResourceManager.GetString("BitSymbolWait", resourceCulture);
            }
        }
        
        internal static string BitSymbolWepr {
            get {
                return ResourceManager.GetString("BitSymbolWepr", resourceCulture);
            }
        }
        
        internal static string BitSymbolWswp {
            get {
                return ResourceManager.GetString("BitSymbolWswp", resourceCulture);
            }
        }
        
        internal static string BitSymbolxxx {
            get {
                return ResourceManager.GetString("BitSymbolxxx", resourceCulture);
            }
        }
        
        internal static string BitSymbolZone {
            get {
                return ResourceManager.GetString("BitSymbolZone", resourceCulture);
            }
        }
        
        internal static string DataHeaderAXIS {
            get {
                return ResourceManager.GetString("DataHeaderAXIS", resourceCulture);
            }
        }
        
        internal static string DataHeaderBFCY {
            get {
                return ResourceManager.GetString("DataHeaderBFCY", resourceCulture);
            }
        }
        
        internal static string DataHeaderCH {
            get {
                return ResourceManager.GetString("DataHeaderCH", resourceCulture);
            }
        }
        
        internal static string DataHeaderCTL {
            get {
                return ResourceManager.GetString("DataHeaderCTL", resourceCulture);
            }
        }
        
        internal static string DataHeaderDATE {
            get {
                return ResourceManager.GetString("DataHeaderDATE", resourceCulture);
            }
        }
        
        internal static string DataHeaderDLLEFT {
            get {
                return ResourceManager.GetString("DataHeaderDLLEFT", resourceCulture);
            }
        }
        
        internal static string DataHeaderEPLS {
            get {
                return ResourceManager.GetString("DataHeaderEPLS", resourceCulture);
            }
        }
        
        internal static string DataHeaderFORMAT {
            get {
                return ResourceManager.GetString("DataHeaderFORMAT", resourceCulture);
            }
        }
        
        internal static string DataHeaderLEAD {
            get {
                return ResourceManager.GetString("DataHeaderLEAD", resourceCulture);
            }
        }
        
        internal static string DataHeaderLENDEC_POS {
            get {
                return ResourceManager.GetString("DataHeaderLENDEC_POS", resourceCulture);
            }
        }
        
        internal static string DataHeaderMCUR {
            get {
                return ResourceManager.GetString("DataHeaderMCUR", resourceCulture);
            }
        }
        
        internal static string DataHeaderMSPD {
            get {
                return ResourceManager.GetString("DataHeaderMSPD", resourceCulture);
            }
        }
        
        internal static string DataHeaderORG {
            get {
                return ResourceManager.GetString("DataHeaderORG", resourceCulture);
            }
        }
        
        internal static string DataHeaderPC {
            get {
                return ResourceManager.GetString("DataHeaderPC", resourceCulture);
            }
        }
        
        internal static string DataHeaderPOSITION {
            get {
                return ResourceManager.GetString("DataHeaderPOSITION", resourceCulture);
            }
        }
        
        internal static string DataHeaderPRG1 {
            get {
                return ResourceManager.GetString("DataHeaderPRG1", resourceCulture);
            }
        }
        
        internal static string DataHeaderPRG2 {
            get {
                return ResourceManager.GetString("DataHeaderPRG2", resourceCulture);
            }
        }
        
        internal static string DataHeaderRCRD {
            get {
                return ResourceManager.GetString("DataHeaderRCRD", resourceCulture);
            }
        }
        
        internal static string DataHeaderRPT {
            get {
                return ResourceManager.GetString("DataHeaderRPT", resourceCulture);
            }
        }
        
        internal static string DataHeaderSTP {
            get {
                return ResourceManager.GetString("DataHeaderSTP", resourceCulture);
            }
        }
        
        internal static string DataHeaderTIME {
            get {
                return ResourceManager.GetString("DataHeaderTIME", resourceCulture);
            }
        }
        
        internal static string DateFormat01 {
            get {
                return ResourceManager.GetString("DateFormat01", resourceCulture);
            }
        }
        
        internal static string DateFormat02 {
            get {
                return ResourceManager.GetString("DateFormat02", resourceCulture);
            }
        }
        
        internal static string DateFormat04 {
            get {
                return ResourceManager.GetString("DateFormat04", resourceCulture);
            }
        }
        
        internal static string DateFormat05 {
            get {
                return ResourceManager.GetString("DateFormat05", resourceCulture);
            }
        }
        
        internal static string DateFormat06 {
            get {
                return ResourceManager.GetString("DateFormat06", resourceCulture);
            }
        }
        
        internal static string DateFormat07 {
            get {
                return ResourceManager.GetString("DateFormat07", resourceCulture);
            }
        }
        
        internal static string DateNone {
            get {
                return ResourceManager.GetString("DateNone", resourceCulture);
            }
        }
        
        internal static string DecimalFormatString001 {
            get {
                return ResourceManager.GetString("DecimalFormatString001", resourceCulture);
            }
        }
        
        internal static string DecimalFormatString002 {
            get {
                return ResourceManager.GetString("DecimalFormatString002", resourceCulture);
            }
        }
        
        internal static string DecimalFormatString003 {
            get {
                return ResourceManager.GetString("DecimalFormatString003", resourceCulture);
            }
        }
        
        internal static string DefaultParametersStartupFunctionLogger001 {
            get {
                return ResourceManager.GetString("DefaultParametersStartupFunctionLogger001", resourceCulture);
            }
        }
        
        internal static string DefaultParametersStartupFunctionLogger002 {
            get {
                return ResourceManager.GetString("DefaultParametersStartupFunctionLogger002", resourceCulture);
            }
        }
        
        internal static string ExceptionMessageFormat001 {
            get {
                return ResourceManager.GetString("ExceptionMessageFormat001", resourceCulture);
            }
        }
        
        internal static string FileExtensionAlarmListFile {
            get {
                return ResourceManager.GetString("FileExtensionAlarmListFile", resourceCulture);
            }
        }
        
        internal static string FileExtensionLogFile {
            get {
                return ResourceManager.GetString("FileExtensionLogFile", resourceCulture);
            }
        }
        
        internal static string FormatPublisher {
            get {
                return ResourceManager.GetString("FormatPublisher", resourceCulture);
            }
        }
        
        internal static string FunctionActuatorMonitorSequence01 {
            get {
                return ResourceManager.GetString("FunctionActuatorMonitorSequence01", resourceCulture);
            }
        }
        
        internal static string FunctionActuatorMonitorSequence02 {
            get {
                return ResourceManager.GetString("FunctionActuatorMonitorSequence02", resourceCulture);
            }
        }
        
        internal static string FunctionBackupFileHeaderAXIS {
            get {
                return ResourceManager.GetString("FunctionBackupFileHeaderAXIS", resourceCulture);
            }
        }
        
        internal static string FunctionBackupFileHeaderCTL {
            get {
                return ResourceManager.GetString("FunctionBackupFileHeaderCTL", resourceCulture);
            }
        }
        
        internal static string FunctionBackupFileHeaderDATE {
            get {
                return ResourceManager.GetString("FunctionBackupFileHeaderDATE", resourceCulture);
            }
        }
        
        internal static string FunctionBackupFileHeaderLENDEC_POS {
            get {
                return ResourceManager.GetString("FunctionBackupFileHeaderLENDEC_POS", resourceCulture);
            }
        }
        
        internal static string FunctionBackupFileHeaderPC {
            get {
                return ResourceManager.GetString("FunctionBackupFileHeaderPC", resourceCulture);
            }
        }
        
        internal static string FunctionBackupFileHeaderTIME {
            get {
                return ResourceManager.GetString("FunctionBackupFileHeaderTIME", resourceCulture);
            }
        }
        
        internal static string FunctionInternalMonitorHardwareTargetSymbol {
            get {
                return ResourceManager.GetString("FunctionInternalMonitorHardwareTargetSymbol", resourceCulture);
            }
        }
        
        internal static string FunctionMaintenanceInformationMonitorTargetDiagnosisSymbol {
            get {
                return ResourceManager.GetString("FunctionMaintenanceInformationMonitorTargetDiagnosisSymbol", resourceCulture);
            }
        }
        
        internal static string FunctionMaintenanceInformationMonitorTargetMaintenanceSymbol {
            get {
                return ResourceManager.GetString("FunctionMaintenanceInformationMonitorTargetMaintenanceSymbol", resourceCulture);
            }
        }
        
        internal static string FunctionParameterControlNGReason01 {
            get {
                return ResourceManager.GetString("FunctionParameterControlNGReason01", resourceCulture);
            }
        }
        
        internal static string FunctionParameterControlNGReason02 {
            get {
                return ResourceManager.GetString("FunctionParameterControlNGReason02", resourceCulture);
            }
        }
        
        internal static string FunctionParameterControlNGReason10 {
            get {
                return ResourceManager.GetString("FunctionParameterControlNGReason10", resourceCulture);
            }
        }
        
        internal static string FunctionParameterControlNGReason20 {
            get {
                return ResourceManager.GetString("FunctionParameterControlNGReason20", resourceCulture);
            }
        }
        
        internal static string FunctionParameterControlNGReason30 {
            get {
                return ResourceManager.GetString("FunctionParameterControlNGReason30", resourceCulture);
            }
        }
        
        internal static string FunctionParameterControlNGReason40 {
            get {
                return ResourceManager.GetString("FunctionParameterControlNGReason40", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult00 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult00", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult01 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult01", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult02 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult02", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult10 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult10", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult11 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult11", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult12 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult12", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult13 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult13", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult14 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult14", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult15 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult15", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult20 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult20", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult21 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult21", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult22 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult22", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult23 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult23", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult24 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult24", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult25 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult25", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlCheckResult30 {
            get {
                return ResourceManager.GetString("FunctionPositionControlCheckResult30", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlSupportValue00 {
            get {
                return ResourceManager.GetString("FunctionPositionControlSupportValue00", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlSupportValue01 {
            get {
                return ResourceManager.GetString("FunctionPositionControlSupportValue01", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlSupportValue02 {
            get {
                return ResourceManager.GetString("FunctionPositionControlSupportValue02", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlSupportValue03 {
            get {
                return ResourceManager.GetString("FunctionPositionControlSupportValue03", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlSupportValue04 {
            get {
                return ResourceManager.GetString("FunctionPositionControlSupportValue04", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlSupportValue05 {
            get {
                return ResourceManager.GetString("FunctionPositionControlSupportValue05", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlSupportValue06 {
            get {
                return ResourceManager.GetString("FunctionPositionControlSupportValue06", resourceCulture);
            }
        }
        
        internal static string FunctionPositionControlSupportValue07 {
            get {
                return ResourceManager.GetString("FunctionPositionControlSupportValue07", resourceCulture);
            }
        }
        
        internal static string FunctionSingleActuatorControlStatusHome {
            get {
                return ResourceManager.GetString("FunctionSingleActuatorControlStatusHome", resourceCulture);
            }
        }
        
        internal static string FunctionSingleActuatorControlStatusIdle {
            get {
                return ResourceManager.GetString("FunctionSingleActuatorControlStatusIdle", resourceCulture);
            }
        }
        
        internal static string FunctionSingleActuatorControlStatusInching {
            get {
                return ResourceManager.GetString("FunctionSingleActuatorControlStatusInching", resourceCulture);
            }
        }
        
        internal static string FunctionSingleActuatorControlStatusJog {
            get {
                return ResourceManager.GetString("FunctionSingleActuatorControlStatusJog", resourceCulture);
            }
        }
        
        internal static string FunctionSingleActuatorControlStatusJogSwitch {
            get {
                return ResourceManager.GetString("FunctionSingleActuatorControlStatusJogSwitch", resourceCulture);
            }
        }
        
        internal static string FunctionSingleActuatorControlStatusMove {
            get {
                return ResourceManager.GetString("FunctionSingleActuatorControlStatusMove", resourceCulture);
            }
        }
    }
}
