namespace TeachingSoftware.Properties {
    public partial class ResourceNotLanguage {

        public static string SystemParameterSymbolATYP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolATYP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXS0 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXS0", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXS1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXS1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXS2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXS2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXS3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXS3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXS4 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXS4", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXS5 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXS5", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXS6 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXS6", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXS7 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXS7", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXS8 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXS8", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXS9 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXS9", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXSA {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXSA", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXSB {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXSB", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXSC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXSC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXSD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXSD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXSE {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXSE", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolAXSF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolAXSF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBGI2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBGI2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBGID {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBGID", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBISD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBISD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBISD1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBISD1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBLNO {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBLNO", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBLNO1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBLNO1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBRDT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBRDT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBRS2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBRS2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBRSL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBRSL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBTYP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBTYP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBUDO {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBUDO", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBUFL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBUFL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBUIC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBUIC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBUPC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBUPC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolBUVE {
            get {
                return ResourceManager.GetString("SystemParameterSymbolBUVE", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCAOL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCAOL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCATC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCATC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCBLL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCBLL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCBLM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCBLM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCD0 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCD0", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCD1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCD1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCD2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCD2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCD3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCD3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCD4 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCD4", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCD5 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCD5", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCD6 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCD6", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCD7 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCD7", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCD8 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCD8", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCD9 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCD9", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCDA {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCDA", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCDB {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCDB", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCDC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCDC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCDD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCDD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCDE {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCDE", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCCDF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCCDF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCDB1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCDB1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCDB2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCDB2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCDB3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCDB3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCDC1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCDC1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCDC2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCDC2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCDC3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCDC3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCDD1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCDD1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCDD2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCDD2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCDD3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCDD3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCDEN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCDEN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCLBT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCLBT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCLD0 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCLD0", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCLD1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCLD1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCLD2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCLD2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCLD3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCLD3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCLP1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCLP1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCLP2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCLP2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCLP3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCLP3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCLPF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCLPF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCMAW {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCMAW", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCMAX {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCMAX", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCMIN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCMIN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCMIW {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCMIW", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCNUM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCNUM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCPAC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCPAC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCPFD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCPFD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCPMD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCPMD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCTCL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCTCL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCTLF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCTLF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCTS1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCTS1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCTS2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCTS2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCTS3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCTS3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCTS4 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCTS4", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCUCF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCUCF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCUDN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCUDN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCULL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCULL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCULM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCULM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCUNM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCUNM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCURF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCURF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolCVER {
            get {
                return ResourceManager.GetString("SystemParameterSymbolCVER", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDACC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDACC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDADR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDADR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDBPS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDBPS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDC11 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDC11", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDC12 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDC12", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDC13 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDC13", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDC21 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDC21", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDC22 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDC22", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDC23 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDC23", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDCET {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDCET", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDCGA {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDCGA", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDCGB {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDCGB", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDCTM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDCTM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDCTP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDCTP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEV0 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEV0", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEV1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEV1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEV2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEV2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEV3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEV3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEV4 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEV4", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEV5 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEV5", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEV6 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEV6", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEV7 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEV7", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEV8 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEV8", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEV9 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEV9", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEVA {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEVA", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEVB {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEVB", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEVC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEVC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEVD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEVD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEVE {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEVE", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDEVF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDEVF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDFG2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDFG2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDFGW {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDFGW", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDFGW1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDFGW1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDHTP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDHTP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDPOW {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDPOW", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDRI1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDRI1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDRI2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDRI2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDRRT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDRRT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDSTT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDSTT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDSZ0 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDSZ0", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDSZ1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDSZ1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDV10 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDV10", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDV11 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDV11", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDV12 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDV12", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDV13 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDV13", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDWFA {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDWFA", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolDWFF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolDWFF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolECN2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolECN2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolECNT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolECNT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolECOM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolECOM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolECWT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolECWT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolEMTQ {
            get {
                return ResourceManager.GetString("SystemParameterSymbolEMTQ", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolEMWT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolEMWT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolEPLS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolEPLS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolETYP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolETYP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolEVLV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolEVLV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolEVMN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolEVMN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolEVTC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolEVTC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFAJT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFAJT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFANT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFANT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFBPT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFBPT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFBRS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFBRS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFCBW {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFCBW", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFCDF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFCDF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFCNS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFCNS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFCPM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFCPM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFCTH {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFCTH", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFDEN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFDEN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFDRC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFDRC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFETH {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFETH", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFFAN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFFAN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFFPS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFFPS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFFRC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFFRC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFI00 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFI00", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFI01 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFI01", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFI02 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFI02", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFI03 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFI03", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFIAD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFIAD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFINX {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFINX", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFIO2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFIO2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFJML {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFJML", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFJMM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFJMM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFLFC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFLFC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFLSL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFLSL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFMLS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFMLS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFMNT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFMNT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFMOD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFMOD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFMVR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFMVR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFNDR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFNDR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFNSW {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFNSW", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFNUM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFNUM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFNWR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFNWR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFO00 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFO00", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFO01 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFO01", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFO02 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFO02", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFO03 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFO03", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFOFT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFOFT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFONT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFONT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFPIO {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFPIO", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFPRS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFPRS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFRCG {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFRCG", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFRG1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFRG1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFRG2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFRG2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFRG3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFRG3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFRTC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFRTC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFSAJ {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFSAJ", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFSFL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFSFL", resourceCulture);
            }
        }
    }
}
