namespace TeachingSoftware.Properties {
    
    
    public partial class ResourceNotLanguage {
        
        public static string SystemParameterSymbolFSIO {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFSIO", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFSMD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFSMD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolFSTP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolFSTP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGBAX {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGBAX", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGCFT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGCFT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGMD2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGMD2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGMDS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGMDS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGMDT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGMDT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGMOD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGMOD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGMOD2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGMOD2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGSC1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGSC1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGSC2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGSC2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGSC3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGSC3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGSC4 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGSC4", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGSIC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGSIC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGSPC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGSPC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGSUL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGSUL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGUS1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGUS1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGUS2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGUS2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGUS3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGUS3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGUS4 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGUS4", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGUS5 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGUS5", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGUS6 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGUS6", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGUS7 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGUS7", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGUS8 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGUS8", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGVER {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGVER", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGWCR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGWCR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGWSR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGWSR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolGWUN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolGWUN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolHCST {
            get {
                return ResourceManager.GetString("SystemParameterSymbolHCST", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolHDTY {
            get {
                return ResourceManager.GetString("SystemParameterSymbolHDTY", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolINP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolINP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIOA2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIOA2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIOD2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIOD2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIOFD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIOFD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIOID {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIOID", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIOJA {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIOJA", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIOJV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIOJV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIOND {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIOND", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIOPN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIOPN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIOTY {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIOTY", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIOV2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIOV2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIPA2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIPA2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIPAD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIPAD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolIPAR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolIPAR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolITWT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolITWT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolKPCR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolKPCR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLAPS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLAPS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLCST {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLCST", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLDFT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLDFT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLDWT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLDWT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLEAD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLEAD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLEFL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLEFL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLEFL1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLEFL1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLIML {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLIML", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLIMM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLIMM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLMAC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLMAC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLSUL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLSUL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLSWT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLSWT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolLWDE {
            get {
                return ResourceManager.GetString("SystemParameterSymbolLWDE", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMA2H {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMA2H", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMA2L {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMA2L", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMACH {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMACH", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMACL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMACL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMAXA {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMAXA", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMAXD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMAXD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMAXR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMAXR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMAXV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMAXV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMCND {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMCND", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMDCR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMDCR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMDRP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMDRP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMGCT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMGCT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMNAS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMNAS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMNDS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMNDS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMNPP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMNPP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMPJV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMPJV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMRTH {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMRTH", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMSA2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMSA2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMSAD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMSAD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMSST {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMSST", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMSTH {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMSTH", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMTYP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMTYP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMULN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMULN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMXAS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMXAS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMXDS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMXDS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMXPF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMXPF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMXPH {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMXPH", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMXPP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMXPP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolMXPV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolMXPV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolNADR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolNADR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolNFG1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolNFG1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolNFG2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolNFG2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolNFG3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolNFG3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolNPO1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolNPO1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolNPO2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolNPO2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolNPO3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolNPO3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolNTYP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolNTYP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolNTYP1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolNTYP1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolNTYP2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolNTYP2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolNWNO {
            get {
                return ResourceManager.GetString("SystemParameterSymbolNWNO", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOACC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOACC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolODOT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolODOT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolODPW {
            get {
                return ResourceManager.GetString("SystemParameterSymbolODPW", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOFST {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOFST", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOGCF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOGCF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOLRS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOLRS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOLWL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOLWL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOMIN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOMIN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOMPV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOMPV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOMWT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOMWT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolONCE {
            get {
                return ResourceManager.GetString("SystemParameterSymbolONCE", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOPLS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOPLS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOPNO {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOPNO", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOPPR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOPPR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolORG {
            get {
                return ResourceManager.GetString("SystemParameterSymbolORG", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOTIM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOTIM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOVCM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOVCM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOVRD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOVRD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolOWTC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolOWTC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPADR {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPADR", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPASS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPASS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPCB {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPCB", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPCDC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPCDC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPCDT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPCDT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPCOL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPCOL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPHSP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPHSP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPHTP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPHTP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPINM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPINM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPLF1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPLF1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPLF2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPLF2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPLF3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPLF3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPLFG {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPLFG", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPLG0 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPLG0", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPLG1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPLG1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPLG2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPLG2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPLG3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPLG3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPLPF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPLPF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPODT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPODT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPONM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPONM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPRDT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPRDT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPRDT1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPRDT1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPRST {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPRST", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPSCT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPSCT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPSHV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPSHV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPSNO {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPSNO", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPSRT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPSRT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPSTM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPSTM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPSTY {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPSTY", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPSWT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPSWT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPTOF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPTOF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolPUMP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolPUMP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRACC {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRACC", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRCRO {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRCRO", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRCRT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRCRT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRDAT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRDAT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRDCT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRDCT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRDRP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRDRP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRDRV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRDRV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRDSL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRDSL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRETP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRETP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolREWT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolREWT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRLTH {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRLTH", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRLTI {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRLTI", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRLTM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRLTM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRLTN {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRLTN", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolROFV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolROFV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolROND {
            get {
                return ResourceManager.GetString("SystemParameterSymbolROND", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRONV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRONV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRPOS {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRPOS", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRSV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRSV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRSV0 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRSV0", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRSV1 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRSV1", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRSV2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRSV2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRSV3 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRSV3", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRSV4 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRSV4", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRSV5 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRSV5", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRSV6 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRSV6", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRSV7 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRSV7", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRTIM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRTIM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRTM2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRTM2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolRYDL {
            get {
                return ResourceManager.GetString("SystemParameterSymbolRYDL", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSAFT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSAFT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSAFV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSAFV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSASD {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSASD", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSASV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSASV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSBUI {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSBUI", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSBUP {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSBUP", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSCDT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSCDT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSCOF {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSCOF", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSCRV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSCRV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSCST {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSCST", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSDDM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSDDM", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSDDT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSDDT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSDRO {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSDRO", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSDST {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSDST", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSEDV {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSEDV", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSGCT {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSGCT", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSIM2 {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSIM2", resourceCulture);
            }
        }
        
        public static string SystemParameterSymbolSIVM {
            get {
                return ResourceManager.GetString("SystemParameterSymbolSIVM", resourceCulture);
            }
        }
    }
}
