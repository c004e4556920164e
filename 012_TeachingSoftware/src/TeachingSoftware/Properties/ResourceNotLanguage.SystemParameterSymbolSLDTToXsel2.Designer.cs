namespace TeachingSoftware.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ResourceNotLanguage {
        
        public static string SystemParameterSymbolSLDT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSLDT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSLMA {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSLMA", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSMCS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSMCS", resourceCulture);
            }
        }

        public static string SystemParameterSymbolSNM2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSNM2", resourceCulture);
            }
        }

        public static string SystemParameterSymbolSNMK {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSNMK", resourceCulture);
            }
        }

        public static string SystemParameterSymbolSNMK1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSNMK1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSOFT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSOFT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSONA {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSONA", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSONT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSONT", resourceCulture);
            }
        }

        public static string SystemParameterSymbolSPAC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSPAC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSPDN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSPDN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSPIO {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSPIO", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSPNM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSPNM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSPOW {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSPOW", resourceCulture);
            }
        }

        public static string SystemParameterSymbolSTN1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSTN1", resourceCulture);
            }
        }

        public static string SystemParameterSymbolSTN2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSTN2", resourceCulture);
            }
        }

        public static string SystemParameterSymbolSTNF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSTNF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSUP0 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSUP0", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSUP1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSUP1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSUP2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSUP2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSUP3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSUP3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSVCM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSVCM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSVET {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSVET", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSVLG {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSVLG", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSVLT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSVLT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSYCF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSYCF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTBPS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTBPS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTCOA {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTCOA", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTCPC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTCPC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTCTP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTCTP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTCTP1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTCTP1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTCWT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTCWT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTCWT1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTCWT1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTDTT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTDTT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTFOF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTFOF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTFON {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTFON", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTHMT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTHMT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTMCT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTMCT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTMTE {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTMTE", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTNF1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTNF1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTNF2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTNF2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTNFD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTNFD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTNW1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTNW1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTNW2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTNW2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTPAN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTPAN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTPRT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTPRT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTQLM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTQLM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTRF1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTRF1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTRF2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTRF2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTRF3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTRF3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTRQF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTRQF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolTVCT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolTVCT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolUDPT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolUDPT", resourceCulture);
            }
        }

        public static string SystemParameterSymbolUDPT1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolUDPT1", resourceCulture);
            }
        }

        public static string SystemParameterSymbolUDST {
            get {
                return ResourceManager.GetString("SystemParameterSymbolUDST", resourceCulture);
            }
        }

        public static string SystemParameterSymbolUMPV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolUMPV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolUMWT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolUMWT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolURSD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolURSD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolURSV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolURSV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolUSS7 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolUSS7", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolUSS8 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolUSS8", resourceCulture);
            }
        }

        public static string SystemParameterSymbolVAXI {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVAXI", resourceCulture);
            }
        }

        public static string SystemParameterSymbolVBFM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVBFM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVCMD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVCMD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVCRP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVCRP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVCTH {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVCTH", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVCTM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVCTM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVCTN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVCTN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVELE {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVELE", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVLG1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVLG1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVLG2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVLG2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVLG3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVLG3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVLPG {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVLPG", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVLPT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVLPT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVLT1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVLT1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVLT2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVLT2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVLT3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVLT3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVMFT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVMFT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVPA1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVPA1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVPA2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVPA2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVSTM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVSTM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVWDC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVWDC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVWEV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVWEV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolVWSV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolVWSV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolW4N {
            get {
                return ResourceManager.GetString("SystemParameterSymbolW4N", resourceCulture);
            }
        }

        public static string SystemParameterSymbolW8N {
            get {
                return ResourceManager.GetString("SystemParameterSymbolW8N", resourceCulture);
            }
        }

        public static string SystemParameterSymbolWFCR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolWFCR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolWFCS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolWFCS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolWFSV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolWFSV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolZDST {
            get {
                return ResourceManager.GetString("SystemParameterSymbolZDST", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolZNL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolZNL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolZNL1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolZNL1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolZNL2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolZNL2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolZNM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolZNM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolZNM1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolZNM1", resourceCulture);
            }
        }

        public static string SystemParameterSymbolZNM2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolZNM2", resourceCulture);
            }
        }

        public static string SystemParameterSymbolZRMK {
            get {
                return ResourceManager.GetString("SystemParameterSymbolZRMK", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolZSCM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolZSCM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolZSDL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolZSDL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolZSDM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolZSDM", resourceCulture);
            }
        }

        public static string SystemParameterTabTextFormat {
            get {
                return ResourceManager.GetString("SystemParameterTabTextFormat", resourceCulture);
            }
        }

        public static string TableLevelEncoderVoltageDataFileName {
            get {
                return ResourceManager.GetString("TableLevelEncoderVoltageDataFileName", resourceCulture);
            }
        }
        
        public static string TactTimeDisplayLabelFormat {
            get {
                return ResourceManager.GetString("TactTimeDisplayLabelFormat", resourceCulture);
            }
        }
        
        public static string TargetProgramNumberFormat {
            get {
                return ResourceManager.GetString("TargetProgramNumberFormat", resourceCulture);
            }
        }
        
        public static string TargetSelectNodeFormat {
            get {
                return ResourceManager.GetString("TargetSelectNodeFormat", resourceCulture);
            }
        }
        
        public static string TaskIdBackgroundMonitorController {
            get {
                return ResourceManager.GetString("TaskIdBackgroundMonitorController", resourceCulture);
            }
        }
        
        public static string TaskIdBackgroundMonitorControllerServoPress {
            get {
                return ResourceManager.GetString("TaskIdBackgroundMonitorControllerServoPress", resourceCulture);
            }
        }
        
        public static string TaskIdBackgroundMonitorGw {
            get {
                return ResourceManager.GetString("TaskIdBackgroundMonitorGw", resourceCulture);
            }
        }
        
        public static string TeachingSoftware {
            get {
                return ResourceManager.GetString("TeachingSoftware", resourceCulture);
            }
        }
        
        public static string Temp {
            get {
                return ResourceManager.GetString("Temp", resourceCulture);
            }
        }
        
        public static string ThousandsSeparatorFormat {
            get {
                return ResourceManager.GetString("ThousandsSeparatorFormat", resourceCulture);
            }
        }
        
        public static string ThreeHyphen {
            get {
                return ResourceManager.GetString("ThreeHyphen", resourceCulture);
            }
        }
        
        public static string TimeDayToBackupFolderNameFormat {
            get {
                return ResourceManager.GetString("TimeDayToBackupFolderNameFormat", resourceCulture);
            }
        }
        
        public static string TimeDayToDisplayFormat {
            get {
                return ResourceManager.GetString("TimeDayToDisplayFormat", resourceCulture);
            }
        }
        
        public static string TimeDayToErrorLogFormat {
            get {
                return ResourceManager.GetString("TimeDayToErrorLogFormat", resourceCulture);
            }
        }
        
        public static string TimeDayToMillisecondMaxWidthString {
            get {
                return ResourceManager.GetString("TimeDayToMillisecondMaxWidthString", resourceCulture);
            }
        }
        
        public static string TimeSamplingFormat {
            get {
                return ResourceManager.GetString("TimeSamplingFormat", resourceCulture);
            }
        }
        
        public static string TimeToDisplayFormat {
            get {
                return ResourceManager.GetString("TimeToDisplayFormat", resourceCulture);
            }
        }
        
        public static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        public static string TopTreeNodePc {
            get {
                return ResourceManager.GetString("TopTreeNodePc", resourceCulture);
            }
        }
        
        public static string TroubleShootingPrefix {
            get {
                return ResourceManager.GetString("TroubleShootingPrefix", resourceCulture);
            }
        }
        
        public static string True {
            get {
                return ResourceManager.GetString("True", resourceCulture);
            }
        }
        
        public static string TwoWordDefaultValue {
            get {
                return ResourceManager.GetString("TwoWordDefaultValue", resourceCulture);
            }
        }
        
        public static string TwoWordMaxWidthValue {
            get {
                return ResourceManager.GetString("TwoWordMaxWidthValue", resourceCulture);
            }
        }
        
        public static string Underbar {
            get {
                return ResourceManager.GetString("Underbar", resourceCulture);
            }
        }
        
        public static string UnitAcceleration {
            get {
                return ResourceManager.GetString("UnitAcceleration", resourceCulture);
            }
        }
        
        public static string UnitAccelerationWithoutBrackets {
            get {
                return ResourceManager.GetString("UnitAccelerationWithoutBrackets", resourceCulture);
            }
        }
        
        public static string UnitAmpare {
            get {
                return ResourceManager.GetString("UnitAmpare", resourceCulture);
            }
        }
        
        public static string UnitCodeRconAc {
            get {
                return ResourceManager.GetString("UnitCodeRconAc", resourceCulture);
            }
        }
        
        public static string UnitCodeRconDc {
            get {
                return ResourceManager.GetString("UnitCodeRconDc", resourceCulture);
            }
        }
        
        public static string UnitCodeRconPc {
            get {
                return ResourceManager.GetString("UnitCodeRconPc", resourceCulture);
            }
        }
        
        public static string UnitCodeRconPcf {
            get {
                return ResourceManager.GetString("UnitCodeRconPcf", resourceCulture);
            }
        }
        
        public static string UnitCodeRconPcMd {
            get {
                return ResourceManager.GetString("UnitCodeRconPcMd", resourceCulture);
            }
        }
        
        public static string UnitCodeRconSc {
            get {
                return ResourceManager.GetString("UnitCodeRconSc", resourceCulture);
            }
        }
        
        public static string UnitCodeReserve {
            get {
                return ResourceManager.GetString("UnitCodeReserve", resourceCulture);
            }
        }
        
        public static string UnitCodeScon2CgRc {
            get {
                return ResourceManager.GetString("UnitCodeScon2CgRc", resourceCulture);
            }
        }
        
        public static string UnitCodeSconCbRc {
            get {
                return ResourceManager.GetString("UnitCodeSconCbRc", resourceCulture);
            }
        }
        
        public static string UnitCodeUndefined {
            get {
                return ResourceManager.GetString("UnitCodeUndefined", resourceCulture);
            }
        }
        
        public static string UnitDayHour {
            get {
                return ResourceManager.GetString("UnitDayHour", resourceCulture);
            }
        }
        
        public static string UnitDegreePulse {
            get {
                return ResourceManager.GetString("UnitDegreePulse", resourceCulture);
            }
        }

        public static string UnitElapsedTime {
            get {
                return ResourceManager.GetString("UnitElapsedTime", resourceCulture);
            }
        }
        
        public static string UnitKilogram {
            get {
                return ResourceManager.GetString("UnitKilogram", resourceCulture);
            }
        }
        
        public static string UnitKilogramSquareMeter {
            get {
                return ResourceManager.GetString("UnitKilogramSquareMeter", resourceCulture);
            }
        }
        
        public static string UnitKiloMeter {
            get {
                return ResourceManager.GetString("UnitKiloMeter", resourceCulture);
            }
        }
        
        public static string UnitKirogram {
            get {
                return ResourceManager.GetString("UnitKirogram", resourceCulture);
            }
        }
        
        public static string UnitMaintenanceData {
            get {
                return ResourceManager.GetString("UnitMaintenanceData", resourceCulture);
            }
        }
        
        public static string UnitMeter {
            get {
                return ResourceManager.GetString("UnitMeter", resourceCulture);
            }
        }
        
        public static string UnitMilliAmpare {
            get {
                return ResourceManager.GetString("UnitMilliAmpare", resourceCulture);
            }
        }
        
        public static string UnitMilliAmpareWithoutParenthese {
            get {
                return ResourceManager.GetString("UnitMilliAmpareWithoutParenthese", resourceCulture);
            }
        }
        
        public static string UnitMillimeter {
            get {
                return ResourceManager.GetString("UnitMillimeter", resourceCulture);
            }
        }
        
        public static string UnitMillimeterPerSecond {
            get {
                return ResourceManager.GetString("UnitMillimeterPerSecond", resourceCulture);
            }
        }
        
        public static string UnitMillimetrePulse {
            get {
                return ResourceManager.GetString("UnitMillimetrePulse", resourceCulture);
            }
        }
        
        public static string UnitNameDisplayFormat {
            get {
                return ResourceManager.GetString("UnitNameDisplayFormat", resourceCulture);
            }
        }
        
        public static string UnitNewton {
            get {
                return ResourceManager.GetString("UnitNewton", resourceCulture);
            }
        }
        
        public static string UnitNewtonMeter {
            get {
                return ResourceManager.GetString("UnitNewtonMeter", resourceCulture);
            }
        }
        
        public static string UnitNewtonMeterPerRadian {
            get {
                return ResourceManager.GetString("UnitNewtonMeterPerRadian", resourceCulture);
            }
        }
        
        public static string UnitNewtonMeterSecond {
            get {
                return ResourceManager.GetString("UnitNewtonMeterSecond", resourceCulture);
            }
        }
        
        public static string UnitPercent {
            get {
                return ResourceManager.GetString("UnitPercent", resourceCulture);
            }
        }
        
        public static string UnitPercentWithoutParenthese {
            get {
                return ResourceManager.GetString("UnitPercentWithoutParenthese", resourceCulture);
            }
        }
        
        public static string UnitPulse {
            get {
                return ResourceManager.GetString("UnitPulse", resourceCulture);
            }
        }
        
        public static string UnitPulsePerSecond {
            get {
                return ResourceManager.GetString("UnitPulsePerSecond", resourceCulture);
            }
        }
        
        public static string UnitPulseSpeed {
            get {
                return ResourceManager.GetString("UnitPulseSpeed", resourceCulture);
            }
        }
        
        public static string UnitRpm {
            get {
                return ResourceManager.GetString("UnitRpm", resourceCulture);
            }
        }
        
        public static string UnitSecond {
            get {
                return ResourceManager.GetString("UnitSecond", resourceCulture);
            }
        }
        
        public static string UnitSecondChart {
            get {
                return ResourceManager.GetString("UnitSecondChart", resourceCulture);
            }
        }
        
        public static string UnitSpeed {
            get {
                return ResourceManager.GetString("UnitSpeed", resourceCulture);
            }
        }
        
        public static string UnitVolt {
            get {
                return ResourceManager.GetString("UnitVolt", resourceCulture);
            }
        }
        
        public static string UrlApplicationSetting {
            get {
                return ResourceManager.GetString("UrlApplicationSetting", resourceCulture);
            }
        }
        
        public static string UrlKeyPageId {
            get {
                return ResourceManager.GetString("UrlKeyPageId", resourceCulture);
            }
        }
        
        public static string UsersDatabaseRealm {
            get {
                return ResourceManager.GetString("UsersDatabaseRealm", resourceCulture);
            }
        }
        
        public static string VelocitySafetyUnit {
            get {
                return ResourceManager.GetString("VelocitySafetyUnit", resourceCulture);
            }
        }
        
        public static string VersionString {
            get {
                return ResourceManager.GetString("VersionString", resourceCulture);
            }
        }
        
        public static string VoltageFormat {
            get {
                return ResourceManager.GetString("VoltageFormat", resourceCulture);
            }
        }
        
        public static string WaitTime1 {
            get {
                return ResourceManager.GetString("WaitTime1", resourceCulture);
            }
        }
        
        public static string WaitTime2 {
            get {
                return ResourceManager.GetString("WaitTime2", resourceCulture);
            }
        }
        
        public static string WaitTime3 {
            get {
                return ResourceManager.GetString("WaitTime3", resourceCulture);
            }
        }
        
        public static string WaitTime4 {
            get {
                return ResourceManager.GetString("WaitTime4", resourceCulture);
            }
        }
        
        public static string WaitTime5 {
            get {
                return ResourceManager.GetString("WaitTime5", resourceCulture);
            }
        }
        
        public static string WidestCycletimeString {
            get {
                return ResourceManager.GetString("WidestCycletimeString", resourceCulture);
            }
        }
        
        public static string WidestHalfSizeString {
            get {
                return ResourceManager.GetString("WidestHalfSizeString", resourceCulture);
            }
        }
        
        public static string WidestHarfSymbol {
            get {
                return ResourceManager.GetString("WidestHarfSymbol", resourceCulture);
            }
        }
        
        public static string WidestSymbol {
            get {
                return ResourceManager.GetString("WidestSymbol", resourceCulture);
            }
        }
        
        public static string WidestSymbolRegistersBits {
            get {
                return ResourceManager.GetString("WidestSymbolRegistersBits", resourceCulture);
            }
        }
        
        public static string WlanBluetooth {
            get {
                return ResourceManager.GetString("WlanBluetooth", resourceCulture);
            }
        }
        
        public static string Xsel2 {
            get {
                return ResourceManager.GetString("Xsel2", resourceCulture);
            }
        }
    }
}
