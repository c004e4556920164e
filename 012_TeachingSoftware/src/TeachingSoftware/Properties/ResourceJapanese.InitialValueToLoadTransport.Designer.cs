namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {
        
        public static string InitialValueInformationFormat {
            get {
                return ResourceManager.GetString("InitialValueInformationFormat", resourceCulture);
            }
        }
        
        public static string INP {
            get {
                return ResourceManager.GetString("INP", resourceCulture);
            }
        }
        
        public static string Input {
            get {
                return ResourceManager.GetString("Input", resourceCulture);
            }
        }
        
        public static string InputBinaryDataFormTitle {
            get {
                return ResourceManager.GetString("InputBinaryDataFormTitle", resourceCulture);
            }
        }
        
        public static string InputData {
            get {
                return ResourceManager.GetString("InputData", resourceCulture);
            }
        }
        
        public static string InputFromMasterToGateway {
            get {
                return ResourceManager.GetString("InputFromMasterToGateway", resourceCulture);
            }
        }
        
        public static string InputModeOnePulse {
            get {
                return ResourceManager.GetString("InputModeOnePulse", resourceCulture);
            }
        }
        
        public static string InputModeTwoPulse {
            get {
                return ResourceManager.GetString("InputModeTwoPulse", resourceCulture);
            }
        }
        
        public static string InputNameOfFile {
            get {
                return ResourceManager.GetString("InputNameOfFile", resourceCulture);
            }
        }
        
        public static string InputNumber {
            get {
                return ResourceManager.GetString("InputNumber", resourceCulture);
            }
        }
        
        public static string InputParameter {
            get {
                return ResourceManager.GetString("InputParameter", resourceCulture);
            }
        }
        
        public static string InputPassword {
            get {
                return ResourceManager.GetString("InputPassword", resourceCulture);
            }
        }
        
        public static string InputPort {
            get {
                return ResourceManager.GetString("InputPort", resourceCulture);
            }
        }
        
        public static string InputPortNameASTR {
            get {
                return ResourceManager.GetString("InputPortNameASTR", resourceCulture);
            }
        }
        
        public static string InputPortNameBKRL {
            get {
                return ResourceManager.GetString("InputPortNameBKRL", resourceCulture);
            }
        }
        
        public static string InputPortNameCCW {
            get {
                return ResourceManager.GetString("InputPortNameCCW", resourceCulture);
            }
        }
        
        public static string InputPortNameCLBR {
            get {
                return ResourceManager.GetString("InputPortNameCLBR", resourceCulture);
            }
        }
        
        public static string InputPortNameCN1 {
            get {
                return ResourceManager.GetString("InputPortNameCN1", resourceCulture);
            }
        }
        
        public static string InputPortNameCN128 {
            get {
                return ResourceManager.GetString("InputPortNameCN128", resourceCulture);
            }
        }
        
        public static string InputPortNameCN16 {
            get {
                return ResourceManager.GetString("InputPortNameCN16", resourceCulture);
            }
        }
        
        public static string InputPortNameCN2 {
            get {
                return ResourceManager.GetString("InputPortNameCN2", resourceCulture);
            }
        }
        
        public static string InputPortNameCN32 {
            get {
                return ResourceManager.GetString("InputPortNameCN32", resourceCulture);
            }
        }
        
        public static string InputPortNameCN4 {
            get {
                return ResourceManager.GetString("InputPortNameCN4", resourceCulture);
            }
        }
        
        public static string InputPortNameCN64 {
            get {
                return ResourceManager.GetString("InputPortNameCN64", resourceCulture);
            }
        }
        
        public static string InputPortNameCN8 {
            get {
                return ResourceManager.GetString("InputPortNameCN8", resourceCulture);
            }
        }
        
        public static string InputPortNameCSTP {
            get {
                return ResourceManager.GetString("InputPortNameCSTP", resourceCulture);
            }
        }
        
        public static string InputPortNameCSTR {
            get {
                return ResourceManager.GetString("InputPortNameCSTR", resourceCulture);
            }
        }
        
        public static string InputPortNameCW {
            get {
                return ResourceManager.GetString("InputPortNameCW", resourceCulture);
            }
        }
        
        public static string InputPortNameDCLR {
            get {
                return ResourceManager.GetString("InputPortNameDCLR", resourceCulture);
            }
        }
        
        public static string InputPortNameDI0 {
            get {
                return ResourceManager.GetString("InputPortNameDI0", resourceCulture);
            }
        }
        
        public static string InputPortNameDI1 {
            get {
                return ResourceManager.GetString("InputPortNameDI1", resourceCulture);
            }
        }
        
        public static string InputPortNameDI10 {
            get {
                return ResourceManager.GetString("InputPortNameDI10", resourceCulture);
            }
        }
        
        public static string InputPortNameDI11 {
            get {
                return ResourceManager.GetString("InputPortNameDI11", resourceCulture);
            }
        }
        
        public static string InputPortNameDI12 {
            get {
                return ResourceManager.GetString("InputPortNameDI12", resourceCulture);
            }
        }
        
        public static string InputPortNameDI13 {
            get {
                return ResourceManager.GetString("InputPortNameDI13", resourceCulture);
            }
        }
        
        public static string InputPortNameDI14 {
            get {
                return ResourceManager.GetString("InputPortNameDI14", resourceCulture);
            }
        }
        
        public static string InputPortNameDI15 {
            get {
                return ResourceManager.GetString("InputPortNameDI15", resourceCulture);
            }
        }
        
        public static string InputPortNameDI2 {
            get {
                return ResourceManager.GetString("InputPortNameDI2", resourceCulture);
            }
        }
        
        public static string InputPortNameDI3 {
            get {
                return ResourceManager.GetString("InputPortNameDI3", resourceCulture);
            }
        }
        
        public static string InputPortNameDI4 {
            get {
                return ResourceManager.GetString("InputPortNameDI4", resourceCulture);
            }
        }
        
        public static string InputPortNameDI5 {
            get {
                return ResourceManager.GetString("InputPortNameDI5", resourceCulture);
            }
        }
        
        public static string InputPortNameDI6 {
            get {
                return ResourceManager.GetString("InputPortNameDI6", resourceCulture);
            }
        }
        
        public static string InputPortNameDI7 {
            get {
                return ResourceManager.GetString("InputPortNameDI7", resourceCulture);
            }
        }
        
        public static string InputPortNameDI8 {
            get {
                return ResourceManager.GetString("InputPortNameDI8", resourceCulture);
            }
        }
        
        public static string InputPortNameDI9 {
            get {
                return ResourceManager.GetString("InputPortNameDI9", resourceCulture);
            }
        }
        
        public static string InputPortNameDIR {
            get {
                return ResourceManager.GetString("InputPortNameDIR", resourceCulture);
            }
        }
        
        public static string InputPortNameDPST {
            get {
                return ResourceManager.GetString("InputPortNameDPST", resourceCulture);
            }
        }
        
        public static string InputPortNameDSTR {
            get {
                return ResourceManager.GetString("InputPortNameDSTR", resourceCulture);
            }
        }
        
        public static string InputPortNameEcN_STP {
            get {
                return ResourceManager.GetString("InputPortNameEcN_STP", resourceCulture);
            }
        }
        
        public static string InputPortNameEcRES {
            get {
                return ResourceManager.GetString("InputPortNameEcRES", resourceCulture);
            }
        }
        
        public static string InputPortNameEcRJOG {
            get {
                return ResourceManager.GetString("InputPortNameEcRJOG", resourceCulture);
            }
        }
        
        public static string InputPortNameEcST0 {
            get {
                return ResourceManager.GetString("InputPortNameEcST0", resourceCulture);
            }
        }
        
        public static string InputPortNameEcST1 {
            get {
                return ResourceManager.GetString("InputPortNameEcST1", resourceCulture);
            }
        }
        
        public static string InputPortNameENMV {
            get {
                return ResourceManager.GetString("InputPortNameENMV", resourceCulture);
            }
        }
        
        public static string InputPortNameFPST {
            get {
                return ResourceManager.GetString("InputPortNameFPST", resourceCulture);
            }
        }
        
        public static string InputPortNameFWBW {
            get {
                return ResourceManager.GetString("InputPortNameFWBW", resourceCulture);
            }
        }
        
        public static string InputPortNameGSL0 {
            get {
                return ResourceManager.GetString("InputPortNameGSL0", resourceCulture);
            }
        }
        
        public static string InputPortNameGSL1 {
            get {
                return ResourceManager.GetString("InputPortNameGSL1", resourceCulture);
            }
        }
        
        public static string InputPortNameHOME {
            get {
                return ResourceManager.GetString("InputPortNameHOME", resourceCulture);
            }
        }
        
        public static string InputPortNameJISL {
            get {
                return ResourceManager.GetString("InputPortNameJISL", resourceCulture);
            }
        }
        
        public static string InputPortNameJMOD {
            get {
                return ResourceManager.GetString("InputPortNameJMOD", resourceCulture);
            }
        }
        
        public static string InputPortNameJOGM {
            get {
                return ResourceManager.GetString("InputPortNameJOGM", resourceCulture);
            }
        }
        
        public static string InputPortNameJOGP {
            get {
                return ResourceManager.GetString("InputPortNameJOGP", resourceCulture);
            }
        }
        
        public static string InputPortNameJVEL {
            get {
                return ResourceManager.GetString("InputPortNameJVEL", resourceCulture);
            }
        }
        
        public static string InputPortNameLB0 {
            get {
                return ResourceManager.GetString("InputPortNameLB0", resourceCulture);
            }
        }
        
        public static string InputPortNameLB1 {
            get {
                return ResourceManager.GetString("InputPortNameLB1", resourceCulture);
            }
        }
        
        public static string InputPortNameLB10 {
            get {
                return ResourceManager.GetString("InputPortNameLB10", resourceCulture);
            }
        }
        
        public static string InputPortNameLB11 {
            get {
                return ResourceManager.GetString("InputPortNameLB11", resourceCulture);
            }
        }
        
        public static string InputPortNameLB12 {
            get {
                return ResourceManager.GetString("InputPortNameLB12", resourceCulture);
            }
        }
        
        public static string InputPortNameLB13 {
            get {
                return ResourceManager.GetString("InputPortNameLB13", resourceCulture);
            }
        }
        
        public static string InputPortNameLB14 {
            get {
                return ResourceManager.GetString("InputPortNameLB14", resourceCulture);
            }
        }
        
        public static string InputPortNameLB15 {
            get {
                return ResourceManager.GetString("InputPortNameLB15", resourceCulture);
            }
        }
        
        public static string InputPortNameLB2 {
            get {
                return ResourceManager.GetString("InputPortNameLB2", resourceCulture);
            }
        }
        
        public static string InputPortNameLB3 {
            get {
                return ResourceManager.GetString("InputPortNameLB3", resourceCulture);
            }
        }
        
        public static string InputPortNameLB4 {
            get {
                return ResourceManager.GetString("InputPortNameLB4", resourceCulture);
            }
        }
        
        public static string InputPortNameLB5 {
            get {
                return ResourceManager.GetString("InputPortNameLB5", resourceCulture);
            }
        }
        
        public static string InputPortNameLB6 {
            get {
                return ResourceManager.GetString("InputPortNameLB6", resourceCulture);
            }
        }
        
        public static string InputPortNameLB7 {
            get {
                return ResourceManager.GetString("InputPortNameLB7", resourceCulture);
            }
        }
        
        public static string InputPortNameLB8 {
            get {
                return ResourceManager.GetString("InputPortNameLB8", resourceCulture);
            }
        }
        
        public static string InputPortNameLB9 {
            get {
                return ResourceManager.GetString("InputPortNameLB9", resourceCulture);
            }
        }
        
        public static string InputPortNameMOD0 {
            get {
                return ResourceManager.GetString("InputPortNameMOD0", resourceCulture);
            }
        }
        
        public static string InputPortNameMOD1 {
            get {
                return ResourceManager.GetString("InputPortNameMOD1", resourceCulture);
            }
        }
        
        public static string InputPortNameMODE {
            get {
                return ResourceManager.GetString("InputPortNameMODE", resourceCulture);
            }
        }
        
        public static string InputPortNameN_EXTA {
            get {
                return ResourceManager.GetString("InputPortNameN_EXTA", resourceCulture);
            }
        }
        
        public static string InputPortNameN_SFTY {
            get {
                return ResourceManager.GetString("InputPortNameN_SFTY", resourceCulture);
            }
        }
        
        public static string InputPortNameN_STP {
            get {
                return ResourceManager.GetString("InputPortNameN_STP", resourceCulture);
            }
        }
        
        public static string InputPortNameNC {
            get {
                return ResourceManager.GetString("InputPortNameNC", resourceCulture);
            }
        }
        
        public static string InputPortNameNTC0 {
            get {
                return ResourceManager.GetString("InputPortNameNTC0", resourceCulture);
            }
        }
        
        public static string InputPortNameNTC1 {
            get {
                return ResourceManager.GetString("InputPortNameNTC1", resourceCulture);
            }
        }
        
        public static string InputPortNamePC1 {
            get {
                return ResourceManager.GetString("InputPortNamePC1", resourceCulture);
            }
        }
        
        public static string InputPortNamePC128 {
            get {
                return ResourceManager.GetString("InputPortNamePC128", resourceCulture);
            }
        }
        
        public static string InputPortNamePC16 {
            get {
                return ResourceManager.GetString("InputPortNamePC16", resourceCulture);
            }
        }
        
        public static string InputPortNamePC2 {
            get {
                return ResourceManager.GetString("InputPortNamePC2", resourceCulture);
            }
        }
        
        public static string InputPortNamePC256 {
            get {
                return ResourceManager.GetString("InputPortNamePC256", resourceCulture);
            }
        }
        
        public static string InputPortNamePC32 {
            get {
                return ResourceManager.GetString("InputPortNamePC32", resourceCulture);
            }
        }
        
        public static string InputPortNamePC4 {
            get {
                return ResourceManager.GetString("InputPortNamePC4", resourceCulture);
            }
        }
        
        public static string InputPortNamePC512 {
            get {
                return ResourceManager.GetString("InputPortNamePC512", resourceCulture);
            }
        }
        
        public static string InputPortNamePC64 {
            get {
                return ResourceManager.GetString("InputPortNamePC64", resourceCulture);
            }
        }
        
        public static string InputPortNamePC8 {
            get {
                return ResourceManager.GetString("InputPortNamePC8", resourceCulture);
            }
        }
        
        public static string InputPortNamePHOM {
            get {
                return ResourceManager.GetString("InputPortNamePHOM", resourceCulture);
            }
        }
        
        public static string InputPortNamePMOD {
            get {
                return ResourceManager.GetString("InputPortNamePMOD", resourceCulture);
            }
        }
        
        public static string InputPortNamePRMD {
            get {
                return ResourceManager.GetString("InputPortNamePRMD", resourceCulture);
            }
        }
        
        public static string InputPortNamePSTR {
            get {
                return ResourceManager.GetString("InputPortNamePSTR", resourceCulture);
            }
        }
        
        public static string InputPortNamePUSH {
            get {
                return ResourceManager.GetString("InputPortNamePUSH", resourceCulture);
            }
        }
        
        public static string InputPortNamePWRT {
            get {
                return ResourceManager.GetString("InputPortNamePWRT", resourceCulture);
            }
        }
        
        public static string InputPortNameRDIR {
            get {
                return ResourceManager.GetString("InputPortNameRDIR", resourceCulture);
            }
        }
        
        public static string InputPortNameRES {
            get {
                return ResourceManager.GetString("InputPortNameRES", resourceCulture);
            }
        }
        
        public static string InputPortNameRJOG {
            get {
                return ResourceManager.GetString("InputPortNameRJOG", resourceCulture);
            }
        }
        
        public static string InputPortNameRMOD {
            get {
                return ResourceManager.GetString("InputPortNameRMOD", resourceCulture);
            }
        }
        
        public static string InputPortNameRoboPumpFWBW {
            get {
                return ResourceManager.GetString("InputPortNameRoboPumpFWBW", resourceCulture);
            }
        }
        
        public static string InputPortNameRoboPumpNC {
            get {
                return ResourceManager.GetString("InputPortNameRoboPumpNC", resourceCulture);
            }
        }
        
        public static string InputPortNameRoboPumpRES {
            get {
                return ResourceManager.GetString("InputPortNameRoboPumpRES", resourceCulture);
            }
        }
        
        public static string InputPortNameRoboPumpST0 {
            get {
                return ResourceManager.GetString("InputPortNameRoboPumpST0", resourceCulture);
            }
        }
        
        public static string InputPortNameRoboPumpST1 {
            get {
                return ResourceManager.GetString("InputPortNameRoboPumpST1", resourceCulture);
            }
        }
        
        public static string InputPortNameRSTR {
            get {
                return ResourceManager.GetString("InputPortNameRSTR", resourceCulture);
            }
        }
        
        public static string InputPortNameRTSS {
            get {
                return ResourceManager.GetString("InputPortNameRTSS", resourceCulture);
            }
        }
        
        public static string InputPortNameSON {
            get {
                return ResourceManager.GetString("InputPortNameSON", resourceCulture);
            }
        }
        
        public static string InputPortNameSPDC {
            get {
                return ResourceManager.GetString("InputPortNameSPDC", resourceCulture);
            }
        }
        
        public static string InputPortNameSRES {
            get {
                return ResourceManager.GetString("InputPortNameSRES", resourceCulture);
            }
        }
        
        public static string InputPortNameSSTP {
            get {
                return ResourceManager.GetString("InputPortNameSSTP", resourceCulture);
            }
        }
        
        public static string InputPortNameST0 {
            get {
                return ResourceManager.GetString("InputPortNameST0", resourceCulture);
            }
        }
        
        public static string InputPortNameST1 {
            get {
                return ResourceManager.GetString("InputPortNameST1", resourceCulture);
            }
        }
        
        public static string InputPortNameST2 {
            get {
                return ResourceManager.GetString("InputPortNameST2", resourceCulture);
            }
        }
        
        public static string InputPortNameST3 {
            get {
                return ResourceManager.GetString("InputPortNameST3", resourceCulture);
            }
        }
        
        public static string InputPortNameST4 {
            get {
                return ResourceManager.GetString("InputPortNameST4", resourceCulture);
            }
        }
        
        public static string InputPortNameST5 {
            get {
                return ResourceManager.GetString("InputPortNameST5", resourceCulture);
            }
        }
        
        public static string InputPortNameST6 {
            get {
                return ResourceManager.GetString("InputPortNameST6", resourceCulture);
            }
        }
        
        public static string InputPortNameST7 {
            get {
                return ResourceManager.GetString("InputPortNameST7", resourceCulture);
            }
        }
        
        public static string InputPortNameSTM0 {
            get {
                return ResourceManager.GetString("InputPortNameSTM0", resourceCulture);
            }
        }
        
        public static string InputPortNameSTM1 {
            get {
                return ResourceManager.GetString("InputPortNameSTM1", resourceCulture);
            }
        }
        
        public static string InputPortNameSTM2 {
            get {
                return ResourceManager.GetString("InputPortNameSTM2", resourceCulture);
            }
        }
        
        public static string InputPortNameSTP {
            get {
                return ResourceManager.GetString("InputPortNameSTP", resourceCulture);
            }
        }
        
        public static string InputPortNameTL {
            get {
                return ResourceManager.GetString("InputPortNameTL", resourceCulture);
            }
        }
        
        public static string InputPortNameZNRF {
            get {
                return ResourceManager.GetString("InputPortNameZNRF", resourceCulture);
            }
        }
        
        public static string InputRange {
            get {
                return ResourceManager.GetString("InputRange", resourceCulture);
            }
        }
        
        public static string InputRegisterValueTitle {
            get {
                return ResourceManager.GetString("InputRegisterValueTitle", resourceCulture);
            }
        }
        
        public static string InputSignalTorqueLimit {
            get {
                return ResourceManager.GetString("InputSignalTorqueLimit", resourceCulture);
            }
        }
        
        public static string InputUpdatedPassword {
            get {
                return ResourceManager.GetString("InputUpdatedPassword", resourceCulture);
            }
        }
        
        public static string InputUserID {
            get {
                return ResourceManager.GetString("InputUserID", resourceCulture);
            }
        }
        
        public static string InputValue {
            get {
                return ResourceManager.GetString("InputValue", resourceCulture);
            }
        }
        
        public static string InputValuePlcOutput {
            get {
                return ResourceManager.GetString("InputValuePlcOutput", resourceCulture);
            }
        }
        
        public static string Inquiry {
            get {
                return ResourceManager.GetString("Inquiry", resourceCulture);
            }
        }
        
        public static string InstallationAttitude {
            get {
                return ResourceManager.GetString("InstallationAttitude", resourceCulture);
            }
        }
        
        public static string IntegerVariable {
            get {
                return ResourceManager.GetString("IntegerVariable", resourceCulture);
            }
        }
        
        public static string InvalidInputValue {
            get {
                return ResourceManager.GetString("InvalidInputValue", resourceCulture);
            }
        }
        
        public static string InvalidModePressProgram {
            get {
                return ResourceManager.GetString("InvalidModePressProgram", resourceCulture);
            }
        }
        
        public static string InvalidSettingValue {
            get {
                return ResourceManager.GetString("InvalidSettingValue", resourceCulture);
            }
        }
        
        public static string IoMonitor {
            get {
                return ResourceManager.GetString("IoMonitor", resourceCulture);
            }
        }
        
        public static string IoMonitorForButton {
            get {
                return ResourceManager.GetString("IoMonitorForButton", resourceCulture);
            }
        }
        
        public static string IoSettingPointFormat {
            get {
                return ResourceManager.GetString("IoSettingPointFormat", resourceCulture);
            }
        }
        
        public static string IpAddress {
            get {
                return ResourceManager.GetString("IpAddress", resourceCulture);
            }
        }
        
        public static string IpAddressConfig {
            get {
                return ResourceManager.GetString("IpAddressConfig", resourceCulture);
            }
        }
        
        public static string IpAddressFormat {
            get {
                return ResourceManager.GetString("IpAddressFormat", resourceCulture);
            }
        }
        
        public static string ItemSelectEditUnitCountAxisAddDriver0 {
            get {
                return ResourceManager.GetString("ItemSelectEditUnitCountAxisAddDriver0", resourceCulture);
            }
        }
        
        public static string ItemSelectEditUnitCountAxisAddDriver1 {
            get {
                return ResourceManager.GetString("ItemSelectEditUnitCountAxisAddDriver1", resourceCulture);
            }
        }
        
        public static string ItemSelectEditUnitCountAxisRemoveDriver0 {
            get {
                return ResourceManager.GetString("ItemSelectEditUnitCountAxisRemoveDriver0", resourceCulture);
            }
        }
        
        public static string ItemSelectEditUnitCountAxisRemoveDriver1 {
            get {
                return ResourceManager.GetString("ItemSelectEditUnitCountAxisRemoveDriver1", resourceCulture);
            }
        }
        
        public static string JavaScriptCallError {
            get {
                return ResourceManager.GetString("JavaScriptCallError", resourceCulture);
            }
        }
        
        public static string Jog {
            get {
                return ResourceManager.GetString("Jog", resourceCulture);
            }
        }
        
        public static string JogSwitchMinus {
            get {
                return ResourceManager.GetString("JogSwitchMinus", resourceCulture);
            }
        }
        
        public static string JogSwitchPlus {
            get {
                return ResourceManager.GetString("JogSwitchPlus", resourceCulture);
            }
        }
        
        public static string JudgmentCurrentValue {
            get {
                return ResourceManager.GetString("JudgmentCurrentValue", resourceCulture);
            }
        }
        
        public static string JudgmentDistance {
            get {
                return ResourceManager.GetString("JudgmentDistance", resourceCulture);
            }
        }
        
        public static string JudgmentDistanceAndJudgmentCurrentValue {
            get {
                return ResourceManager.GetString("JudgmentDistanceAndJudgmentCurrentValue", resourceCulture);
            }
        }
        
        public static string JudgmentDistanceOnly {
            get {
                return ResourceManager.GetString("JudgmentDistanceOnly", resourceCulture);
            }
        }
        
        public static string JudgmentTypeDistance {
            get {
                return ResourceManager.GetString("JudgmentTypeDistance", resourceCulture);
            }
        }
        
        public static string JudgmentTypePosition {
            get {
                return ResourceManager.GetString("JudgmentTypePosition", resourceCulture);
            }
        }
        
        public static string Keyword {
            get {
                return ResourceManager.GetString("Keyword", resourceCulture);
            }
        }
        
        public static string Kind {
            get {
                return ResourceManager.GetString("Kind", resourceCulture);
            }
        }
        
        public static string LabelDescriptionAdjustVerdictValueSettingCollisionDetection {
            get {
                return ResourceManager.GetString("LabelDescriptionAdjustVerdictValueSettingCollisionDetection", resourceCulture);
            }
        }
        
        public static string LabelDescriptionButtonEditNumberSettingCollisionDetection {
            get {
                return ResourceManager.GetString("LabelDescriptionButtonEditNumberSettingCollisionDetection", resourceCulture);
            }
        }
        
        public static string LabelDescriptionPositionNumberSettingCollisionDetection {
            get {
                return ResourceManager.GetString("LabelDescriptionPositionNumberSettingCollisionDetection", resourceCulture);
            }
        }
        
        public static string LabelDescriptionSettingParameterSettingCollisionDetection {
            get {
                return ResourceManager.GetString("LabelDescriptionSettingParameterSettingCollisionDetection", resourceCulture);
            }
        }
        
        public static string LabelDistanceInchingFormat {
            get {
                return ResourceManager.GetString("LabelDistanceInchingFormat", resourceCulture);
            }
        }
        
        public static string LabelMovePositionFormat {
            get {
                return ResourceManager.GetString("LabelMovePositionFormat", resourceCulture);
            }
        }
        
        public static string LabelPageTitleAdjustVerdictValueSettingCollisionDetection {
            get {
                return ResourceManager.GetString("LabelPageTitleAdjustVerdictValueSettingCollisionDetection", resourceCulture);
            }
        }
        
        public static string LabelPageTitlePositionNumberSettingCollisionDetection {
            get {
                return ResourceManager.GetString("LabelPageTitlePositionNumberSettingCollisionDetection", resourceCulture);
            }
        }
        
        public static string LabelPageTitleSettingParameterSettingCollisionDetection {
            get {
                return ResourceManager.GetString("LabelPageTitleSettingParameterSettingCollisionDetection", resourceCulture);
            }
        }
        
        public static string LabelSettingAccelerationTime {
            get {
                return ResourceManager.GetString("LabelSettingAccelerationTime", resourceCulture);
            }
        }
        
        public static string LabelSettingDecelerationTime {
            get {
                return ResourceManager.GetString("LabelSettingDecelerationTime", resourceCulture);
            }
        }
        
        public static string LabelSettingMotorRotationSpeed {
            get {
                return ResourceManager.GetString("LabelSettingMotorRotationSpeed", resourceCulture);
            }
        }
        
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        public static string Large {
            get {
                return ResourceManager.GetString("Large", resourceCulture);
            }
        }
        
        public static string LargeInchingDistance {
            get {
                return ResourceManager.GetString("LargeInchingDistance", resourceCulture);
            }
        }
        
        public static string Larger {
            get {
                return ResourceManager.GetString("Larger", resourceCulture);
            }
        }
        
        public static string LastActivity {
            get {
                return ResourceManager.GetString("LastActivity", resourceCulture);
            }
        }
        
        public static string LastMonth {
            get {
                return ResourceManager.GetString("LastMonth", resourceCulture);
            }
        }
        
        public static string LastSetValue {
            get {
                return ResourceManager.GetString("LastSetValue", resourceCulture);
            }
        }
        
        public static string LastUpdated {
            get {
                return ResourceManager.GetString("LastUpdated", resourceCulture);
            }
        }
        
        public static string LastYear {
            get {
                return ResourceManager.GetString("LastYear", resourceCulture);
            }
        }
        
        public static string LatestDate {
            get {
                return ResourceManager.GetString("LatestDate", resourceCulture);
            }
        }
        
        public static string LaunchXpsFileExternalViewer {
            get {
                return ResourceManager.GetString("LaunchXpsFileExternalViewer", resourceCulture);
            }
        }
        
        public static string Lead {
            get {
                return ResourceManager.GetString("Lead", resourceCulture);
            }
        }
        
        public static string LeadingFlagNumber {
            get {
                return ResourceManager.GetString("LeadingFlagNumber", resourceCulture);
            }
        }
        
        public static string LeadingVariableNumber {
            get {
                return ResourceManager.GetString("LeadingVariableNumber", resourceCulture);
            }
        }
        
        public static string LeadLength {
            get {
                return ResourceManager.GetString("LeadLength", resourceCulture);
            }
        }
        
        public static string Left {
            get {
                return ResourceManager.GetString("Left", resourceCulture);
            }
        }
        
        public static string LegendCommand {
            get {
                return ResourceManager.GetString("LegendCommand", resourceCulture);
            }
        }
        
        public static string LegendDisplayOtherThanBitData {
            get {
                return ResourceManager.GetString("LegendDisplayOtherThanBitData", resourceCulture);
            }
        }
        
        public static string LegendFile {
            get {
                return ResourceManager.GetString("LegendFile", resourceCulture);
            }
        }
        
        public static string LegendResponse {
            get {
                return ResourceManager.GetString("LegendResponse", resourceCulture);
            }
        }
        
        public static string LessThan {
            get {
                return ResourceManager.GetString("LessThan", resourceCulture);
            }
        }
        
        public static string LessThan750W {
            get {
                return ResourceManager.GetString("LessThan750W", resourceCulture);
            }
        }
        
        public static string LessThanOrEqualTo {
            get {
                return ResourceManager.GetString("LessThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }
        
        public static string LevelEncoderVoltageFormat {
            get {
                return ResourceManager.GetString("LevelEncoderVoltageFormat", resourceCulture);
            }
        }
        
        public static string LevelReleaseConfirmation {
            get {
                return ResourceManager.GetString("LevelReleaseConfirmation", resourceCulture);
            }
        }
        
        public static string LevelStopSuction {
            get {
                return ResourceManager.GetString("LevelStopSuction", resourceCulture);
            }
        }
        
        public static string LevelSuctionConfirmation {
            get {
                return ResourceManager.GetString("LevelSuctionConfirmation", resourceCulture);
            }
        }
        
        public static string LevelSuctionConfirmationOff {
            get {
                return ResourceManager.GetString("LevelSuctionConfirmationOff", resourceCulture);
            }
        }
        
        public static string LevelSuctionConfirmationOn {
            get {
                return ResourceManager.GetString("LevelSuctionConfirmationOn", resourceCulture);
            }
        }
        
        public static string License {
            get {
                return ResourceManager.GetString("License", resourceCulture);
            }
        }
        
        public static string Limit {
            get {
                return ResourceManager.GetString("Limit", resourceCulture);
            }
        }
        
        public static string LimitCurrentMove {
            get {
                return ResourceManager.GetString("LimitCurrentMove", resourceCulture);
            }
        }
        
        public static string LimitCurrentPush {
            get {
                return ResourceManager.GetString("LimitCurrentPush", resourceCulture);
            }
        }
        
        public static string LimitTorqueDrive {
            get {
                return ResourceManager.GetString("LimitTorqueDrive", resourceCulture);
            }
        }
        
        public static string LimitTorqueDrivePercent {
            get {
                return ResourceManager.GetString("LimitTorqueDrivePercent", resourceCulture);
            }
        }
        
        public static string ListOfRegisteredUsers {
            get {
                return ResourceManager.GetString("ListOfRegisteredUsers", resourceCulture);
            }
        }
        
        public static string ListOfUserAuthorizationSettings {
            get {
                return ResourceManager.GetString("ListOfUserAuthorizationSettings", resourceCulture);
            }
        }
        
        public static string LittleEndian {
            get {
                return ResourceManager.GetString("LittleEndian", resourceCulture);
            }
        }
        
        public static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        public static string LoadCellCalibration {
            get {
                return ResourceManager.GetString("LoadCellCalibration", resourceCulture);
            }
        }
        
        public static string LoadCellInvalidation {
            get {
                return ResourceManager.GetString("LoadCellInvalidation", resourceCulture);
            }
        }
        
        public static string LoadFactor {
            get {
                return ResourceManager.GetString("LoadFactor", resourceCulture);
            }
        }
        
        public static string LoadTransport {
            get {
                return ResourceManager.GetString("LoadTransport", resourceCulture);
            }
        }
        
        public static string LoadTransportedOutOfRangeTargetFormat {
            get {
                return ResourceManager.GetString("LoadTransportedOutOfRangeTargetFormat", resourceCulture);
            }
        }
        
        public static string LoadTransportInformationFormat {
            get {
                return ResourceManager.GetString("LoadTransportInformationFormat", resourceCulture);
            }
        }
    }
}
