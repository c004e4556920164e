namespace FunctionsLayerLibrary.Properties {
    internal partial class Resource_fll {
        
        internal static string BitSymbolFler {
            get {
                return ResourceManager.GetString("BitSymbolFler", resourceCulture);
            }
        }
        
        internal static string BitSymbolFmet {
            get {
                return ResourceManager.GetString("BitSymbolFmet", resourceCulture);
            }
        }
        
        internal static string BitSymbolFnno {
            get {
                return ResourceManager.GetString("BitSymbolFnno", resourceCulture);
            }
        }
        
        internal static string BitSymbolFotc {
            get {
                return ResourceManager.GetString("BitSymbolFotc", resourceCulture);
            }
        }
        
        internal static string BitSymbolFsrs {
            get {
                return ResourceManager.GetString("BitSymbolFsrs", resourceCulture);
            }
        }
        
        internal static string BitSymbolGhms {
            get {
                return ResourceManager.GetString("BitSymbolGhms", resourceCulture);
            }
        }
        
        internal static string BitSymbolGled {
            get {
                return ResourceManager.GetString("BitSymbolGled", resourceCulture);
            }
        }
        
        internal static string BitSymbolGrst {
            get {
                return ResourceManager.GetString("BitSymbolGrst", resourceCulture);
            }
        }
        
        internal static string BitSymbolGsl0 {
            get {
                return ResourceManager.GetString("BitSymbolGsl0", resourceCulture);
            }
        }
        
        internal static string BitSymbolGsl1 {
            get {
                return ResourceManager.GetString("BitSymbolGsl1", resourceCulture);
            }
        }
        
        internal static string BitSymbolGslc {
            get {
                return ResourceManager.GetString("BitSymbolGslc", resourceCulture);
            }
        }
        
        internal static string BitSymbolGwct {
            get {
                return ResourceManager.GetString("BitSymbolGwct", resourceCulture);
            }
        }
        
        internal static string BitSymbolGwmd {
            get {
                return ResourceManager.GetString("BitSymbolGwmd", resourceCulture);
            }
        }
        
        internal static string BitSymbolHcsl {
            get {
                return ResourceManager.GetString("BitSymbolHcsl", resourceCulture);
            }
        }
        
        internal static string BitSymbolHend {
            get {
                return ResourceManager.GetString("BitSymbolHend", resourceCulture);
            }
        }
        
        internal static string BitSymbolHis0 {
            get {
                return ResourceManager.GetString("BitSymbolHis0", resourceCulture);
            }
        }
        
        internal static string BitSymbolHis1 {
            get {
                return ResourceManager.GetString("BitSymbolHis1", resourceCulture);
            }
        }
        
        internal static string BitSymbolHis2 {
            get {
                return ResourceManager.GetString("BitSymbolHis2", resourceCulture);
            }
        }
        
        internal static string BitSymbolHis3 {
            get {
                return ResourceManager.GetString("BitSymbolHis3", resourceCulture);
            }
        }
        
        internal static string BitSymbolHis4 {
            get {
                return ResourceManager.GetString("BitSymbolHis4", resourceCulture);
            }
        }
        
        internal static string BitSymbolHis5 {
            get {
                return ResourceManager.GetString("BitSymbolHis5", resourceCulture);
            }
        }
        
        internal static string BitSymbolHis6 {
            get {
                return ResourceManager.GetString("BitSymbolHis6", resourceCulture);
            }
        }
        
        internal static string BitSymbolHis7 {
            get {
                return ResourceManager.GetString("BitSymbolHis7", resourceCulture);
            }
        }
        
        internal static string BitSymbolHmc0 {
            get {
                return ResourceManager.GetString("BitSymbolHmc0", resourceCulture);
            }
        }
        
        internal static string BitSymbolHmc1 {
            get {
                return ResourceManager.GetString("BitSymbolHmc1", resourceCulture);
            }
        }
        
        internal static string BitSymbolHmck {
            get {
                return ResourceManager.GetString("BitSymbolHmck", resourceCulture);
            }
        }
        
        internal static string BitSymbolHome {
            get {
                return ResourceManager.GetString("BitSymbolHome", resourceCulture);
            }
        }
        
        internal static string BitSymbolHrdy {
            get {
                return ResourceManager.GetString("BitSymbolHrdy", resourceCulture);
            }
        }
        
        internal static string BitSymbolHtst {
            get {
                return ResourceManager.GetString("BitSymbolHtst", resourceCulture);
            }
        }
        
        internal static string BitSymbolIant {
            get {
                return ResourceManager.GetString("BitSymbolIant", resourceCulture);
            }
        }
        
        internal static string BitSymbolIdck {
            get {
                return ResourceManager.GetString("BitSymbolIdck", resourceCulture);
            }
        }
        
        internal static string BitSymbolIdxe {
            get {
                return ResourceManager.GetString("BitSymbolIdxe", resourceCulture);
            }
        }
        
        internal static string BitSymbolIjmd {
            get {
                return ResourceManager.GetString("BitSymbolIjmd", resourceCulture);
            }
        }
        
        internal static string BitSymbolInc {
            get {
                return ResourceManager.GetString("BitSymbolInc", resourceCulture);
            }
        }
        
        internal static string BitSymbolIncm {
            get {
                return ResourceManager.GetString("BitSymbolIncm", resourceCulture);
            }
        }
        
        internal static string BitSymbolInit {
            get {
                return ResourceManager.GetString("BitSymbolInit", resourceCulture);
            }
        }
        
        internal static string BitSymbolInst {
            get {
                return ResourceManager.GetString("BitSymbolInst", resourceCulture);
            }
        }
        
        internal static string BitSymbolIopw {
            get {
                return ResourceManager.GetString("BitSymbolIopw", resourceCulture);
            }
        }
        
        internal static string BitSymbolIore {
            get {
                return ResourceManager.GetString("BitSymbolIore", resourceCulture);
            }
        }
        
        internal static string BitSymbolIpmd {
            get {
                return ResourceManager.GetString("BitSymbolIpmd", resourceCulture);
            }
        }
        
        internal static string BitSymbolIssd {
            get {
                return ResourceManager.GetString("BitSymbolIssd", resourceCulture);
            }
        }
        
        internal static string BitSymbolIvlc {
            get {
                return ResourceManager.GetString("BitSymbolIvlc", resourceCulture);
            }
        }
        
        internal static string BitSymbolJdng {
            get {
                return ResourceManager.GetString("BitSymbolJdng", resourceCulture);
            }
        }
        
        internal static string BitSymbolJdok {
            get {
                return ResourceManager.GetString("BitSymbolJdok", resourceCulture);
            }
        }
        
        internal static string BitSymbolJgsw {
            get {
                return ResourceManager.GetString("BitSymbolJgsw", resourceCulture);
            }
        }
        
        internal static string BitSymbolJogh {
            get {
                return ResourceManager.GetString("BitSymbolJogh", resourceCulture);
            }
        }
        
        internal static string BitSymbolJpty {
            get {
                return ResourceManager.GetString("BitSymbolJpty", resourceCulture);
            }
        }
        
        internal static string BitSymbolKind {
            get {
                return ResourceManager.GetString("BitSymbolKind", resourceCulture);
            }
        }
        
        internal static string BitSymbolLdcl {
            get {
                return ResourceManager.GetString("BitSymbolLdcl", resourceCulture);
            }
        }
        
        internal static string BitSymbolLdpn {
            get {
                return ResourceManager.GetString("BitSymbolLdpn", resourceCulture);
            }
        }
        
        internal static string BitSymbolLjng {
            get {
                return ResourceManager.GetString("BitSymbolLjng", resourceCulture);
            }
        }
        
        internal static string BitSymbolLjok {
            get {
                return ResourceManager.GetString("BitSymbolLjok", resourceCulture);
            }
        }
        
        internal static string BitSymbolLs {
            get {
                return ResourceManager.GetString("BitSymbolLs", resourceCulture);
            }
        }
        
        internal static string BitSymbolLs0 {
            get {
                return ResourceManager.GetString("BitSymbolLs0", resourceCulture);
            }
        }
        
        internal static string BitSymbolLs1 {
            get {
                return ResourceManager.GetString("BitSymbolLs1", resourceCulture);
            }
        }
        
        internal static string BitSymbolMabs {
            get {
                return ResourceManager.GetString("BitSymbolMabs", resourceCulture);
            }
        }
        
        internal static string BitSymbolMaca {
            get {
                return ResourceManager.GetString("BitSymbolMaca", resourceCulture);
            }
        }
        
        internal static string BitSymbolMacr {
            get {
                return ResourceManager.GetString("BitSymbolMacr", resourceCulture);
            }
        }
        
        internal static string BitSymbolMapi {
            get {
                return ResourceManager.GetString("BitSymbolMapi", resourceCulture);
            }
        }
        
        internal static string BitSymbolMbas {
            get {
                return ResourceManager.GetString("BitSymbolMbas", resourceCulture);
            }
        }
        
        internal static string BitSymbolMbrt {
            get {
                return ResourceManager.GetString("BitSymbolMbrt", resourceCulture);
            }
        }
        
        internal static string BitSymbolMbtc {
            get {
                return ResourceManager.GetString("BitSymbolMbtc", resourceCulture);
            }
        }
        
        internal static string BitSymbolMct {
            get {
                return ResourceManager.GetString("BitSymbolMct", resourceCulture);
            }
        }
        
        internal static string BitSymbolMdrc {
            get {
                return ResourceManager.GetString("BitSymbolMdrc", resourceCulture);
            }
        }
        
        internal static string BitSymbolMdsw {
            get {
                return ResourceManager.GetString("BitSymbolMdsw", resourceCulture);
            }
        }
        
        internal static string BitSymbolMiwe {
            get {
                return ResourceManager.GetString("BitSymbolMiwe", resourceCulture);
            }
        }
        
        internal static string BitSymbolMmod {
            get {
                return ResourceManager.GetString("BitSymbolMmod", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc0 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc0", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc1 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc1", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc10 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc10", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc11 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc11", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc12 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc12", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc13 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc13", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc14 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc14", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc15 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc15", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc2 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc2", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc3 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc3", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc4 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc4", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc5 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc5", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc6 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc6", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc7 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc7", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc8 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc8", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnrc9 {
            get {
                return ResourceManager.GetString("BitSymbolMnrc9", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnsc {
            get {
                return ResourceManager.GetString("BitSymbolMnsc", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnuf0 {
            get {
                return ResourceManager.GetString("BitSymbolMnuf0", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnuf1 {
            get {
                return ResourceManager.GetString("BitSymbolMnuf1", resourceCulture);
            }
        }
        
        internal static string BitSymbolMnuf2 {
            get {
                return ResourceManager.GetString("BitSymbolMnuf2", resourceCulture);
            }
        }
        
        internal static string BitSymbolMod0 {
            get {
                return ResourceManager.GetString("BitSymbolMod0", resourceCulture);
            }
        }
        
        internal static string BitSymbolMod1 {
            get {
                return ResourceManager.GetString("BitSymbolMod1", resourceCulture);
            }
        }
        
        internal static string BitSymbolMode {
            get {
                return ResourceManager.GetString("BitSymbolMode", resourceCulture);
            }
        }
        
        internal static string BitSymbolMode0 {
            get {
                return ResourceManager.GetString("BitSymbolMode0", resourceCulture);
            }
        }
        
        internal static string BitSymbolMode1 {
            get {
                return ResourceManager.GetString("BitSymbolMode1", resourceCulture);
            }
        }
        
        internal static string BitSymbolMode2 {
            get {
                return ResourceManager.GetString("BitSymbolMode2", resourceCulture);
            }
        }
        
        internal static string BitSymbolMode3 {
            get {
                return ResourceManager.GetString("BitSymbolMode3", resourceCulture);
            }
        }
        
        internal static string BitSymbolMoni {
            get {
                return ResourceManager.GetString("BitSymbolMoni", resourceCulture);
            }
        }
        
        internal static string BitSymbolMove {
            get {
                return ResourceManager.GetString("BitSymbolMove", resourceCulture);
            }
        }
        
        internal static string BitSymbolMphm {
            get {
                return ResourceManager.GetString("BitSymbolMphm", resourceCulture);
            }
        }
        
        internal static string BitSymbolMpow {
            get {
                return ResourceManager.GetString("BitSymbolMpow", resourceCulture);
            }
        }
        
        internal static string BitSymbolMpuv {
            get {
                return ResourceManager.GetString("BitSymbolMpuv", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct0 {
            get {
                return ResourceManager.GetString("BitSymbolMrct0", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct1 {
            get {
                return ResourceManager.GetString("BitSymbolMrct1", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct10 {
            get {
                return ResourceManager.GetString("BitSymbolMrct10", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct11 {
            get {
                return ResourceManager.GetString("BitSymbolMrct11", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct12 {
            get {
                return ResourceManager.GetString("BitSymbolMrct12", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct13 {
            get {
                return ResourceManager.GetString("BitSymbolMrct13", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct14 {
            get {
                return ResourceManager.GetString("BitSymbolMrct14", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct15 {
            get {
                return ResourceManager.GetString("BitSymbolMrct15", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct2 {
            get {
                return ResourceManager.GetString("BitSymbolMrct2", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct3 {
            get {
                return ResourceManager.GetString("BitSymbolMrct3", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct4 {
            get {
                return ResourceManager.GetString("BitSymbolMrct4", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct5 {
            get {
                return ResourceManager.GetString("BitSymbolMrct5", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct6 {
            get {
                return ResourceManager.GetString("BitSymbolMrct6", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct7 {
            get {
                return ResourceManager.GetString("BitSymbolMrct7", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct8 {
            get {
                return ResourceManager.GetString("BitSymbolMrct8", resourceCulture);
            }
        }
        
        internal static string BitSymbolMrct9 {
            get {
                return ResourceManager.GetString("BitSymbolMrct9", resourceCulture);
            }
        }
        
        internal static string BitSymbolMsc0 {
            get {
                return ResourceManager.GetString("BitSymbolMsc0", resourceCulture);
            }
        }
        
        internal static string BitSymbolMtlk {
            get {
                return ResourceManager.GetString("BitSymbolMtlk", resourceCulture);
            }
        }
        
        internal static string BitSymbolMvpt {
            get {
                return ResourceManager.GetString("BitSymbolMvpt", resourceCulture);
            }
        }
        
        internal static string BitSymbolMxuf0 {
            get {
                return ResourceManager.GetString("BitSymbolMxuf0", resourceCulture);
            }
        }
        
        internal static string BitSymbolMxuf1 {
            get {
                return ResourceManager.GetString("BitSymbolMxuf1", resourceCulture);
            }
        }
        
        internal static string BitSymbolMxuf2 {
            get {
                return ResourceManager.GetString("BitSymbolMxuf2", resourceCulture);
            }
        }
        
        internal static string BitSymbolNaro {
            get {
                return ResourceManager.GetString("BitSymbolNaro", resourceCulture);
            }
        }
        
        internal static string BitSymbolNmon {
            get {
                return ResourceManager.GetString("BitSymbolNmon", resourceCulture);
            }
        }
        
        internal static string BitSymbolNp {
            get {
                return ResourceManager.GetString("BitSymbolNp", resourceCulture);
            }
        }
        
        internal static string BitSymbolNrtc {
            get {
                return ResourceManager.GetString("BitSymbolNrtc", resourceCulture);
            }
        }
        
        internal static string BitSymbolNsdid {
            get {
                return ResourceManager.GetString("BitSymbolNsdid", resourceCulture);
            }
        }
        
        internal static string BitSymbolNsdid2 {
            get {
                return ResourceManager.GetString("BitSymbolNsdid2", resourceCulture);
            }
        }
        
        internal static string BitSymbolNsdr {
            get {
                return ResourceManager.GetString("BitSymbolNsdr", resourceCulture);
            }
        }
        
        internal static string BitSymbolNsps {
            get {
                return ResourceManager.GetString("BitSymbolNsps", resourceCulture);
            }
        }
        
        internal static string BitSymbolNtc0 {
            get {
                return ResourceManager.GetString("BitSymbolNtc0", resourceCulture);
            }
        }
        
        internal static string BitSymbolNtc1 {
            get {
                return ResourceManager.GetString("BitSymbolNtc1", resourceCulture);
            }
        }
        
        internal static string BitSymbolOall {
            get {
                return ResourceManager.GetString("BitSymbolOall", resourceCulture);
            }
        }
        
        internal static string BitSymbolOhce {
            get {
                return ResourceManager.GetString("BitSymbolOhce", resourceCulture);
            }
        }
        
        internal static string BitSymbolOhls {
            get {
                return ResourceManager.GetString("BitSymbolOhls", resourceCulture);
            }
        }
        
        internal static string BitSymbolOnck {
            get {
                return ResourceManager.GetString("BitSymbolOnck", resourceCulture);
            }
        }
        
        internal static string BitSymbolOrdr {
            get {
                return ResourceManager.GetString("BitSymbolOrdr", resourceCulture);
            }
        }
        
        internal static string BitSymbolOrg1 {
            get {
                return ResourceManager.GetString("BitSymbolOrg1", resourceCulture);
            }
        }
        
        internal static string BitSymbolOrg16 {
            get {
                return ResourceManager.GetString("BitSymbolOrg16", resourceCulture);
            }
        }
        
        internal static string BitSymbolOrg2 {
            get {
                return ResourceManager.GetString("BitSymbolOrg2", resourceCulture);
            }
        }
        
        internal static string BitSymbolOrg4 {
            get {
                return ResourceManager.GetString("BitSymbolOrg4", resourceCulture);
            }
        }
        
        internal static string BitSymbolOrg8 {
            get {
                return ResourceManager.GetString("BitSymbolOrg8", resourceCulture);
            }
        }
        
        internal static string BitSymbolOrss {
            get {
                return ResourceManager.GetString("BitSymbolOrss", resourceCulture);
            }
        }
        
        internal static string BitSymbolOt {
            get {
                return ResourceManager.GetString("BitSymbolOt", resourceCulture);
            }
        }
        
        internal static string BitSymbolOt0 {
            get {
                return ResourceManager.GetString("BitSymbolOt0", resourceCulture);
            }
        }
        
        internal static string BitSymbolOt1 {
            get {
                return ResourceManager.GetString("BitSymbolOt1", resourceCulture);
            }
        }
        
        internal static string BitSymbolOutm {
            get {
                return ResourceManager.GetString("BitSymbolOutm", resourceCulture);
            }
        }
        
        internal static string BitSymbolOvlw {
            get {
                return ResourceManager.GetString("BitSymbolOvlw", resourceCulture);
            }
        }
        
        internal static string BitSymbolParw {
            get {
                return ResourceManager.GetString("BitSymbolParw", resourceCulture);
            }
        }
        
        internal static string BitSymbolPcrf {
            get {
                return ResourceManager.GetString("BitSymbolPcrf", resourceCulture);
            }
        }
        
        internal static string BitSymbolPe0 {
            get {
                return ResourceManager.GetString("BitSymbolPe0", resourceCulture);
            }
        }
        
        internal static string BitSymbolPe1 {
            get {
                return ResourceManager.GetString("BitSymbolPe1", resourceCulture);
            }
        }
        
        internal static string BitSymbolPend {
            get {
                return ResourceManager.GetString("BitSymbolPend", resourceCulture);
            }
        }
        
        internal static string BitSymbolPendinp {
            get {
                return ResourceManager.GetString("BitSymbolPendinp", resourceCulture);
            }
        }
        
        internal static string BitSymbolPfbs {
            get {
                return ResourceManager.GetString("BitSymbolPfbs", resourceCulture);
            }
        }
        
        internal static string BitSymbolPfil {
            get {
                return ResourceManager.GetString("BitSymbolPfil", resourceCulture);
            }
        }
        
        internal static string BitSymbolPfnt {
            get {
                return ResourceManager.GetString("BitSymbolPfnt", resourceCulture);
            }
        }
        
        internal static string BitSymbolPg0 {
            get {
                return ResourceManager.GetString("BitSymbolPg0", resourceCulture);
            }
        }
        
        internal static string BitSymbolPg1 {
            get {
                return ResourceManager.GetString("BitSymbolPg1", resourceCulture);
            }
        }
        
        internal static string BitSymbolPg2 {
            get {
                return ResourceManager.GetString("BitSymbolPg2", resourceCulture);
            }
        }
        
        internal static string BitSymbolPg3 {
            get {
                return ResourceManager.GetString("BitSymbolPg3", resourceCulture);
            }
        }
        
        internal static string BitSymbolPg4 {
            get {
                return ResourceManager.GetString("BitSymbolPg4", resourceCulture);
            }
        }
        
        internal static string BitSymbolPg5 {
            get {
                return ResourceManager.GetString("BitSymbolPg5", resourceCulture);
            }
        }
        
        internal static string BitSymbolPg6 {
            get {
                return ResourceManager.GetString("BitSymbolPg6", resourceCulture);
            }
        }
        
        internal static string BitSymbolPg7 {
            get {
                return ResourceManager.GetString("BitSymbolPg7", resourceCulture);
            }
        }
        
        internal static string BitSymbolPio {
            get {
                return ResourceManager.GetString("BitSymbolPio", resourceCulture);
            }
        }
        
        internal static string BitSymbolPjng {
            get {
                return ResourceManager.GetString("BitSymbolPjng", resourceCulture);
            }
        }
        
        internal static string BitSymbolPjok {
            get {
                return ResourceManager.GetString("BitSymbolPjok", resourceCulture);
            }
        }
        
        internal static string BitSymbolPlc {
            get {
                return ResourceManager.GetString("BitSymbolPlc", resourceCulture);
            }
        }
        
        internal static string BitSymbolPlos {
            get {
                return ResourceManager.GetString("BitSymbolPlos", resourceCulture);
            }
        }
        
        internal static string BitSymbolPmod0 {
            get {
                return ResourceManager.GetString("BitSymbolPmod0", resourceCulture);
            }
        }
        
        internal static string BitSymbolPmod1 {
            get {
                return ResourceManager.GetString("BitSymbolPmod1", resourceCulture);
            }
        }
        
        internal static string BitSymbolPmod2 {
            get {
                return ResourceManager.GetString("BitSymbolPmod2", resourceCulture);
            }
        }
        
        internal static string BitSymbolPmod3 {
            get {
                return ResourceManager.GetString("BitSymbolPmod3", resourceCulture);
            }
        }
        
        internal static string BitSymbolPmod4 {
            get {
                return ResourceManager.GetString("BitSymbolPmod4", resourceCulture);
            }
        }
        
        internal static string BitSymbolPmod5 {
            get {
                return ResourceManager.GetString("BitSymbolPmod5", resourceCulture);
            }
        }
        
        internal static string BitSymbolPmod6 {
            get {
                return ResourceManager.GetString("BitSymbolPmod6", resourceCulture);
            }
        }
        
        internal static string BitSymbolPmod7 {
            get {
                return ResourceManager.GetString("BitSymbolPmod7", resourceCulture);
            }
        }
        
        internal static string BitSymbolPmss {
            get {
                return ResourceManager.GetString("BitSymbolPmss", resourceCulture);
            }
        }
        
        internal static string BitSymbolPole {
            get {
                return ResourceManager.GetString("BitSymbolPole", resourceCulture);
            }
        }
        
        internal static string BitSymbolPorg {
            get {
                return ResourceManager.GetString("BitSymbolPorg", resourceCulture);
            }
        }
        
        internal static string BitSymbolPosw {
            get {
                return ResourceManager.GetString("BitSymbolPosw", resourceCulture);
            }
        }
        
        internal static string BitSymbolPp {
            get {
                return ResourceManager.GetString("BitSymbolPp", resourceCulture);
            }
        }
        
        internal static string BitSymbolPpct {
            get {
                return ResourceManager.GetString("BitSymbolPpct", resourceCulture);
            }
        }
        
        internal static string BitSymbolPpls {
            get {
                return ResourceManager.GetString("BitSymbolPpls", resourceCulture);
            }
        }
        
        internal static string BitSymbolPpsh {
            get {
                return ResourceManager.GetString("BitSymbolPpsh", resourceCulture);
            }
        }
        
        internal static string BitSymbolPrss {
            get {
                return ResourceManager.GetString("BitSymbolPrss", resourceCulture);
            }
        }
        
        internal static string BitSymbolPrun {
            get {
                return ResourceManager.GetString("BitSymbolPrun", resourceCulture);
            }
        }
        
        internal static string BitSymbolPsdn {
            get {
                return ResourceManager.GetString("BitSymbolPsdn", resourceCulture);
            }
        }
        
        internal static string BitSymbolPser {
            get {
                return ResourceManager.GetString("BitSymbolPser", resourceCulture);
            }
        }
        
        internal static string BitSymbolPsfc {
            get {
                return ResourceManager.GetString("BitSymbolPsfc", resourceCulture);
            }
        }
        
        internal static string BitSymbolPsfl {
            get {
                return ResourceManager.GetString("BitSymbolPsfl", resourceCulture);
            }
        }
        
        internal static string BitSymbolPsof {
            get {
                return ResourceManager.GetString("BitSymbolPsof", resourceCulture);
            }
        }
        
        internal static string BitSymbolPstp {
            get {
                return ResourceManager.GetString("BitSymbolPstp", resourceCulture);
            }
        }
        
        internal static string BitSymbolPtpm {
            get {
                return ResourceManager.GetString("BitSymbolPtpm", resourceCulture);
            }
        }
        
        internal static string BitSymbolPtsw {
            get {
                return ResourceManager.GetString("BitSymbolPtsw", resourceCulture);
            }
        }
        
        internal static string BitSymbolPuls {
            get {
                return ResourceManager.GetString("BitSymbolPuls", resourceCulture);
            }
        }
        
        internal static string BitSymbolPush {
            get {
                return ResourceManager.GetString("BitSymbolPush", resourceCulture);
            }
        }
        
        internal static string BitSymbolRalm {
            get {
                return ResourceManager.GetString("BitSymbolRalm", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc0 {
            get {
                return ResourceManager.GetString("BitSymbolRc0", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc1 {
            get {
                return ResourceManager.GetString("BitSymbolRc1", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc10 {
            get {
                return ResourceManager.GetString("BitSymbolRc10", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc11 {
            get {
                return ResourceManager.GetString("BitSymbolRc11", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc12 {
            get {
                return ResourceManager.GetString("BitSymbolRc12", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc13 {
            get {
                return ResourceManager.GetString("BitSymbolRc13", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc14 {
            get {
                return ResourceManager.GetString("BitSymbolRc14", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc15 {
            get {
                return ResourceManager.GetString("BitSymbolRc15", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc2 {
            get {
                return ResourceManager.GetString("BitSymbolRc2", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc3 {
            get {
                return ResourceManager.GetString("BitSymbolRc3", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc4 {
            get {
                return ResourceManager.GetString("BitSymbolRc4", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc5 {
            get {
                return ResourceManager.GetString("BitSymbolRc5", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc6 {
            get {
                return ResourceManager.GetString("BitSymbolRc6", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc7 {
            get {
                return ResourceManager.GetString("BitSymbolRc7", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc8 {
            get {
                return ResourceManager.GetString("BitSymbolRc8", resourceCulture);
            }
        }
        
        internal static string BitSymbolRc9 {
            get {
                return ResourceManager.GetString("BitSymbolRc9", resourceCulture);
            }
        }
        
        internal static string BitSymbolRds0 {
            get {
                return ResourceManager.GetString("BitSymbolRds0", resourceCulture);
            }
        }
        
        internal static string BitSymbolRds1 {
            get {
                return ResourceManager.GetString("BitSymbolRds1", resourceCulture);
            }
        }
        
        internal static string BitSymbolRds2 {
            get {
                return ResourceManager.GetString("BitSymbolRds2", resourceCulture);
            }
        }
        
        internal static string BitSymbolRds3 {
            get {
                return ResourceManager.GetString("BitSymbolRds3", resourceCulture);
            }
        }
        
        internal static string BitSymbolRds4 {
            get {
                return ResourceManager.GetString("BitSymbolRds4", resourceCulture);
            }
        }
        
        internal static string BitSymbolRinp {
            get {
                return ResourceManager.GetString("BitSymbolRinp", resourceCulture);
            }
        }
        
        internal static string BitSymbolRled {
            get {
                return ResourceManager.GetString("BitSymbolRled", resourceCulture);
            }
        }
        
        internal static string BitSymbolRmds {
            get {
                return ResourceManager.GetString("BitSymbolRmds", resourceCulture);
            }
        }
        
        internal static string BitSymbolRmio {
            get {
                return ResourceManager.GetString("BitSymbolRmio", resourceCulture);
            }
        }
        
        internal static string BitSymbolRmod {
            get {
                return ResourceManager.GetString("BitSymbolRmod", resourceCulture);
            }
        }
        
        internal static string BitSymbolRmst {
            get {
                return ResourceManager.GetString("BitSymbolRmst", resourceCulture);
            }
        }
    }
}
