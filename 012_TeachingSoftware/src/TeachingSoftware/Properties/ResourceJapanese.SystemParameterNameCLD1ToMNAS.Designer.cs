namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {
        
        public static string SystemParameterNameCLD1 {
            get {
                return ResourceManager.GetString("SystemParameterNameCLD1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCLD2 {
            get {
                return ResourceManager.GetString("SystemParameterNameCLD2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCLD3 {
            get {
                return ResourceManager.GetString("SystemParameterNameCLD3", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCLP1 {
            get {
                return ResourceManager.GetString("SystemParameterNameCLP1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCLP2 {
            get {
                return ResourceManager.GetString("SystemParameterNameCLP2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCLP3 {
            get {
                return ResourceManager.GetString("SystemParameterNameCLP3", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCLPF {
            get {
                return ResourceManager.GetString("SystemParameterNameCLPF", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCMAW {
            get {
                return ResourceManager.GetString("SystemParameterNameCMAW", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCMAX {
            get {
                return ResourceManager.GetString("SystemParameterNameCMAX", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCMIN {
            get {
                return ResourceManager.GetString("SystemParameterNameCMIN", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCMIW {
            get {
                return ResourceManager.GetString("SystemParameterNameCMIW", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCNUM {
            get {
                return ResourceManager.GetString("SystemParameterNameCNUM", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCPAC {
            get {
                return ResourceManager.GetString("SystemParameterNameCPAC", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCPFD {
            get {
                return ResourceManager.GetString("SystemParameterNameCPFD", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCPMD {
            get {
                return ResourceManager.GetString("SystemParameterNameCPMD", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCTCL {
            get {
                return ResourceManager.GetString("SystemParameterNameCTCL", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCTLF {
            get {
                return ResourceManager.GetString("SystemParameterNameCTLF", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCTS1 {
            get {
                return ResourceManager.GetString("SystemParameterNameCTS1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCTS2 {
            get {
                return ResourceManager.GetString("SystemParameterNameCTS2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCTS3 {
            get {
                return ResourceManager.GetString("SystemParameterNameCTS3", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCTS4 {
            get {
                return ResourceManager.GetString("SystemParameterNameCTS4", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCUCF {
            get {
                return ResourceManager.GetString("SystemParameterNameCUCF", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCUDN {
            get {
                return ResourceManager.GetString("SystemParameterNameCUDN", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCULL {
            get {
                return ResourceManager.GetString("SystemParameterNameCULL", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCULM {
            get {
                return ResourceManager.GetString("SystemParameterNameCULM", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCUNM {
            get {
                return ResourceManager.GetString("SystemParameterNameCUNM", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCURF {
            get {
                return ResourceManager.GetString("SystemParameterNameCURF", resourceCulture);
            }
        }
        
        public static string SystemParameterNameCVER {
            get {
                return ResourceManager.GetString("SystemParameterNameCVER", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDACC {
            get {
                return ResourceManager.GetString("SystemParameterNameDACC", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDADR {
            get {
                return ResourceManager.GetString("SystemParameterNameDADR", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDBPS {
            get {
                return ResourceManager.GetString("SystemParameterNameDBPS", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDC11 {
            get {
                return ResourceManager.GetString("SystemParameterNameDC11", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDC12 {
            get {
                return ResourceManager.GetString("SystemParameterNameDC12", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDC13 {
            get {
                return ResourceManager.GetString("SystemParameterNameDC13", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDC21 {
            get {
                return ResourceManager.GetString("SystemParameterNameDC21", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDC22 {
            get {
                return ResourceManager.GetString("SystemParameterNameDC22", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDC23 {
            get {
                return ResourceManager.GetString("SystemParameterNameDC23", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDCET {
            get {
                return ResourceManager.GetString("SystemParameterNameDCET", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDCGA {
            get {
                return ResourceManager.GetString("SystemParameterNameDCGA", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDCGB {
            get {
                return ResourceManager.GetString("SystemParameterNameDCGB", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDCTM {
            get {
                return ResourceManager.GetString("SystemParameterNameDCTM", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDCTP {
            get {
                return ResourceManager.GetString("SystemParameterNameDCTP", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEV0 {
            get {
                return ResourceManager.GetString("SystemParameterNameDEV0", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEV1 {
            get {
                return ResourceManager.GetString("SystemParameterNameDEV1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEV2 {
            get {
                return ResourceManager.GetString("SystemParameterNameDEV2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEV3 {
            get {
                return ResourceManager.GetString("SystemParameterNameDEV3", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEV4 {
            get {
                return ResourceManager.GetString("SystemParameterNameDEV4", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEV5 {
            get {
                return ResourceManager.GetString("SystemParameterNameDEV5", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEV6 {
            get {
                return ResourceManager.GetString("SystemParameterNameDEV6", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEV7 {
            get {
                return ResourceManager.GetString("SystemParameterNameDEV7", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEV8 {
            get {
                return ResourceManager.GetString("SystemParameterNameDEV8", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEV9 {
            get {
                return ResourceManager.GetString("SystemParameterNameDEV9", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEVA {
            get {
                return ResourceManager.GetString("SystemParameterNameDEVA", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEVB {
            get {
                return ResourceManager.GetString("SystemParameterNameDEVB", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEVC {
            get {
                return ResourceManager.GetString("SystemParameterNameDEVC", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEVD {
            get {
                return ResourceManager.GetString("SystemParameterNameDEVD", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEVE {
            get {
                return ResourceManager.GetString("SystemParameterNameDEVE", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDEVF {
            get {
                return ResourceManager.GetString("SystemParameterNameDEVF", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDFG2 {
            get {
                return ResourceManager.GetString("SystemParameterNameDFG2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDFGW {
            get {
                return ResourceManager.GetString("SystemParameterNameDFGW", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDFGW1 {
            get {
                return ResourceManager.GetString("SystemParameterNameDFGW1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDHTP {
            get {
                return ResourceManager.GetString("SystemParameterNameDHTP", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDPOW {
            get {
                return ResourceManager.GetString("SystemParameterNameDPOW", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDRI1 {
            get {
                return ResourceManager.GetString("SystemParameterNameDRI1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDRI2 {
            get {
                return ResourceManager.GetString("SystemParameterNameDRI2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDRRT {
            get {
                return ResourceManager.GetString("SystemParameterNameDRRT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDSTT {
            get {
                return ResourceManager.GetString("SystemParameterNameDSTT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDSZ0 {
            get {
                return ResourceManager.GetString("SystemParameterNameDSZ0", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDSZ1 {
            get {
                return ResourceManager.GetString("SystemParameterNameDSZ1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDV10 {
            get {
                return ResourceManager.GetString("SystemParameterNameDV10", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDV11 {
            get {
                return ResourceManager.GetString("SystemParameterNameDV11", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDV12 {
            get {
                return ResourceManager.GetString("SystemParameterNameDV12", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDV13 {
            get {
                return ResourceManager.GetString("SystemParameterNameDV13", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDWFA {
            get {
                return ResourceManager.GetString("SystemParameterNameDWFA", resourceCulture);
            }
        }
        
        public static string SystemParameterNameDWFF {
            get {
                return ResourceManager.GetString("SystemParameterNameDWFF", resourceCulture);
            }
        }
        
        public static string SystemParameterNameECN2 {
            get {
                return ResourceManager.GetString("SystemParameterNameECN2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameECNT {
            get {
                return ResourceManager.GetString("SystemParameterNameECNT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameECOM {
            get {
                return ResourceManager.GetString("SystemParameterNameECOM", resourceCulture);
            }
        }
        
        public static string SystemParameterNameECWT {
            get {
                return ResourceManager.GetString("SystemParameterNameECWT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameEMTQ {
            get {
                return ResourceManager.GetString("SystemParameterNameEMTQ", resourceCulture);
            }
        }
        
        public static string SystemParameterNameEMWT {
            get {
                return ResourceManager.GetString("SystemParameterNameEMWT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameEPLS {
            get {
                return ResourceManager.GetString("SystemParameterNameEPLS", resourceCulture);
            }
        }
        
        public static string SystemParameterNameETYP {
            get {
                return ResourceManager.GetString("SystemParameterNameETYP", resourceCulture);
            }
        }
        
        public static string SystemParameterNameEVLV {
            get {
                return ResourceManager.GetString("SystemParameterNameEVLV", resourceCulture);
            }
        }
        
        public static string SystemParameterNameEVMN {
            get {
                return ResourceManager.GetString("SystemParameterNameEVMN", resourceCulture);
            }
        }
        
        public static string SystemParameterNameEVTC {
            get {
                return ResourceManager.GetString("SystemParameterNameEVTC", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFAJT {
            get {
                return ResourceManager.GetString("SystemParameterNameFAJT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFANT {
            get {
                return ResourceManager.GetString("SystemParameterNameFANT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFBPT {
            get {
                return ResourceManager.GetString("SystemParameterNameFBPT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFBRS {
            get {
                return ResourceManager.GetString("SystemParameterNameFBRS", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFCBW {
            get {
                return ResourceManager.GetString("SystemParameterNameFCBW", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFCDF {
            get {
                return ResourceManager.GetString("SystemParameterNameFCDF", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFCNS {
            get {
                return ResourceManager.GetString("SystemParameterNameFCNS", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFCPM {
            get {
                return ResourceManager.GetString("SystemParameterNameFCPM", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFCTH {
            get {
                return ResourceManager.GetString("SystemParameterNameFCTH", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFDEN {
            get {
                return ResourceManager.GetString("SystemParameterNameFDEN", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFDRC {
            get {
                return ResourceManager.GetString("SystemParameterNameFDRC", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFETH {
            get {
                return ResourceManager.GetString("SystemParameterNameFETH", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFFAN {
            get {
                return ResourceManager.GetString("SystemParameterNameFFAN", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFFPS {
            get {
                return ResourceManager.GetString("SystemParameterNameFFPS", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFFRC {
            get {
                return ResourceManager.GetString("SystemParameterNameFFRC", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFI00 {
            get {
                return ResourceManager.GetString("SystemParameterNameFI00", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFI01 {
            get {
                return ResourceManager.GetString("SystemParameterNameFI01", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFI02 {
            get {
                return ResourceManager.GetString("SystemParameterNameFI02", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFI03 {
            get {
                return ResourceManager.GetString("SystemParameterNameFI03", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFIAD {
            get {
                return ResourceManager.GetString("SystemParameterNameFIAD", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFINX {
            get {
                return ResourceManager.GetString("SystemParameterNameFINX", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFIO2 {
            get {
                return ResourceManager.GetString("SystemParameterNameFIO2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFJML {
            get {
                return ResourceManager.GetString("SystemParameterNameFJML", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFJMM {
            get {
                return ResourceManager.GetString("SystemParameterNameFJMM", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFLFC {
            get {
                return ResourceManager.GetString("SystemParameterNameFLFC", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFLSL {
            get {
                return ResourceManager.GetString("SystemParameterNameFLSL", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFMLS {
            get {
                return ResourceManager.GetString("SystemParameterNameFMLS", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFMNT {
            get {
                return ResourceManager.GetString("SystemParameterNameFMNT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFMOD {
            get {
                return ResourceManager.GetString("SystemParameterNameFMOD", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFMVR {
            get {
                return ResourceManager.GetString("SystemParameterNameFMVR", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFNDR {
            get {
                return ResourceManager.GetString("SystemParameterNameFNDR", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFNSW {
            get {
                return ResourceManager.GetString("SystemParameterNameFNSW", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFNUM {
            get {
                return ResourceManager.GetString("SystemParameterNameFNUM", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFNWR {
            get {
                return ResourceManager.GetString("SystemParameterNameFNWR", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFO00 {
            get {
                return ResourceManager.GetString("SystemParameterNameFO00", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFO01 {
            get {
                return ResourceManager.GetString("SystemParameterNameFO01", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFO02 {
            get {
                return ResourceManager.GetString("SystemParameterNameFO02", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFO03 {
            get {
                return ResourceManager.GetString("SystemParameterNameFO03", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFOFT {
            get {
                return ResourceManager.GetString("SystemParameterNameFOFT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFONT {
            get {
                return ResourceManager.GetString("SystemParameterNameFONT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFPIO {
            get {
                return ResourceManager.GetString("SystemParameterNameFPIO", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFPRS {
            get {
                return ResourceManager.GetString("SystemParameterNameFPRS", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFRCG {
            get {
                return ResourceManager.GetString("SystemParameterNameFRCG", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFRG1 {
            get {
                return ResourceManager.GetString("SystemParameterNameFRG1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFRG2 {
            get {
                return ResourceManager.GetString("SystemParameterNameFRG2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFRG3 {
            get {
                return ResourceManager.GetString("SystemParameterNameFRG3", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFRTC {
            get {
                return ResourceManager.GetString("SystemParameterNameFRTC", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFSAJ {
            get {
                return ResourceManager.GetString("SystemParameterNameFSAJ", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFSFL {
            get {
                return ResourceManager.GetString("SystemParameterNameFSFL", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFSIO {
            get {
                return ResourceManager.GetString("SystemParameterNameFSIO", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFSMD {
            get {
                return ResourceManager.GetString("SystemParameterNameFSMD", resourceCulture);
            }
        }
        
        public static string SystemParameterNameFSTP {
            get {
                return ResourceManager.GetString("SystemParameterNameFSTP", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGatewayHDTY {
            get {
                return ResourceManager.GetString("SystemParameterNameGatewayHDTY", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGatewayNWNO {
            get {
                return ResourceManager.GetString("SystemParameterNameGatewayNWNO", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGatewayOldW4N {
            get {
                return ResourceManager.GetString("SystemParameterNameGatewayOldW4N", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGBAX {
            get {
                return ResourceManager.GetString("SystemParameterNameGBAX", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGCFT {
            get {
                return ResourceManager.GetString("SystemParameterNameGCFT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGMD2 {
            get {
                return ResourceManager.GetString("SystemParameterNameGMD2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGMDS {
            get {
                return ResourceManager.GetString("SystemParameterNameGMDS", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGMDT {
            get {
                return ResourceManager.GetString("SystemParameterNameGMDT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGMOD {
            get {
                return ResourceManager.GetString("SystemParameterNameGMOD", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGMOD2 {
            get {
                return ResourceManager.GetString("SystemParameterNameGMOD2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGN {
            get {
                return ResourceManager.GetString("SystemParameterNameGN", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGSC1 {
            get {
                return ResourceManager.GetString("SystemParameterNameGSC1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGSC2 {
            get {
                return ResourceManager.GetString("SystemParameterNameGSC2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGSC3 {
            get {
                return ResourceManager.GetString("SystemParameterNameGSC3", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGSC4 {
            get {
                return ResourceManager.GetString("SystemParameterNameGSC4", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGSIC {
            get {
                return ResourceManager.GetString("SystemParameterNameGSIC", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGSPC {
            get {
                return ResourceManager.GetString("SystemParameterNameGSPC", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGSUL {
            get {
                return ResourceManager.GetString("SystemParameterNameGSUL", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGUS1 {
            get {
                return ResourceManager.GetString("SystemParameterNameGUS1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGUS2 {
            get {
                return ResourceManager.GetString("SystemParameterNameGUS2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGUS3 {
            get {
                return ResourceManager.GetString("SystemParameterNameGUS3", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGUS4 {
            get {
                return ResourceManager.GetString("SystemParameterNameGUS4", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGUS5 {
            get {
                return ResourceManager.GetString("SystemParameterNameGUS5", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGUS6 {
            get {
                return ResourceManager.GetString("SystemParameterNameGUS6", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGUS7 {
            get {
                return ResourceManager.GetString("SystemParameterNameGUS7", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGUS8 {
            get {
                return ResourceManager.GetString("SystemParameterNameGUS8", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGVER {
            get {
                return ResourceManager.GetString("SystemParameterNameGVER", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGWCR {
            get {
                return ResourceManager.GetString("SystemParameterNameGWCR", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGWSR {
            get {
                return ResourceManager.GetString("SystemParameterNameGWSR", resourceCulture);
            }
        }
        
        public static string SystemParameterNameGWUN {
            get {
                return ResourceManager.GetString("SystemParameterNameGWUN", resourceCulture);
            }
        }
        
        public static string SystemParameterNameHCST {
            get {
                return ResourceManager.GetString("SystemParameterNameHCST", resourceCulture);
            }
        }
        
        public static string SystemParameterNameHDTY {
            get {
                return ResourceManager.GetString("SystemParameterNameHDTY", resourceCulture);
            }
        }
        
        public static string SystemParameterNameINP {
            get {
                return ResourceManager.GetString("SystemParameterNameINP", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIOA2 {
            get {
                return ResourceManager.GetString("SystemParameterNameIOA2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIOD2 {
            get {
                return ResourceManager.GetString("SystemParameterNameIOD2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIOFD {
            get {
                return ResourceManager.GetString("SystemParameterNameIOFD", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIOID {
            get {
                return ResourceManager.GetString("SystemParameterNameIOID", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIOJA {
            get {
                return ResourceManager.GetString("SystemParameterNameIOJA", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIOJV {
            get {
                return ResourceManager.GetString("SystemParameterNameIOJV", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIOND {
            get {
                return ResourceManager.GetString("SystemParameterNameIOND", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIOPN {
            get {
                return ResourceManager.GetString("SystemParameterNameIOPN", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIOTY {
            get {
                return ResourceManager.GetString("SystemParameterNameIOTY", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIOV2 {
            get {
                return ResourceManager.GetString("SystemParameterNameIOV2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIPA2 {
            get {
                return ResourceManager.GetString("SystemParameterNameIPA2", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIPAD {
            get {
                return ResourceManager.GetString("SystemParameterNameIPAD", resourceCulture);
            }
        }
        
        public static string SystemParameterNameIPAR {
            get {
                return ResourceManager.GetString("SystemParameterNameIPAR", resourceCulture);
            }
        }
        
        public static string SystemParameterNameITWT {
            get {
                return ResourceManager.GetString("SystemParameterNameITWT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameKPCR {
            get {
                return ResourceManager.GetString("SystemParameterNameKPCR", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLAPS {
            get {
                return ResourceManager.GetString("SystemParameterNameLAPS", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLCST {
            get {
                return ResourceManager.GetString("SystemParameterNameLCST", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLDFT {
            get {
                return ResourceManager.GetString("SystemParameterNameLDFT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLDWT {
            get {
                return ResourceManager.GetString("SystemParameterNameLDWT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLEAD {
            get {
                return ResourceManager.GetString("SystemParameterNameLEAD", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLEFL {
            get {
                return ResourceManager.GetString("SystemParameterNameLEFL", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLEFL1 {
            get {
                return ResourceManager.GetString("SystemParameterNameLEFL1", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLIML {
            get {
                return ResourceManager.GetString("SystemParameterNameLIML", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLIMM {
            get {
                return ResourceManager.GetString("SystemParameterNameLIMM", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLMAC {
            get {
                return ResourceManager.GetString("SystemParameterNameLMAC", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLSUL {
            get {
                return ResourceManager.GetString("SystemParameterNameLSUL", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLSWT {
            get {
                return ResourceManager.GetString("SystemParameterNameLSWT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameLWDE {
            get {
                return ResourceManager.GetString("SystemParameterNameLWDE", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMA2H {
            get {
                return ResourceManager.GetString("SystemParameterNameMA2H", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMA2L {
            get {
                return ResourceManager.GetString("SystemParameterNameMA2L", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMACH {
            get {
                return ResourceManager.GetString("SystemParameterNameMACH", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMACL {
            get {
                return ResourceManager.GetString("SystemParameterNameMACL", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMAXA {
            get {
                return ResourceManager.GetString("SystemParameterNameMAXA", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMAXD {
            get {
                return ResourceManager.GetString("SystemParameterNameMAXD", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMAXR {
            get {
                return ResourceManager.GetString("SystemParameterNameMAXR", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMAXV {
            get {
                return ResourceManager.GetString("SystemParameterNameMAXV", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMCND {
            get {
                return ResourceManager.GetString("SystemParameterNameMCND", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMDCR {
            get {
                return ResourceManager.GetString("SystemParameterNameMDCR", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMDRP {
            get {
                return ResourceManager.GetString("SystemParameterNameMDRP", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMGCT {
            get {
                return ResourceManager.GetString("SystemParameterNameMGCT", resourceCulture);
            }
        }
        
        public static string SystemParameterNameMNAS {
            get {
                return ResourceManager.GetString("SystemParameterNameMNAS", resourceCulture);
            }
        }
    }
}
