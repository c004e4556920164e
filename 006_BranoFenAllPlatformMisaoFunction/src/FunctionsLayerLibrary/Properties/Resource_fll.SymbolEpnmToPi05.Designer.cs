namespace FunctionsLayerLibrary.Properties;



/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
internal partial class Resource_fll {

    internal static string SymbolEpnm {
        get {
            return ResourceManager.GetString("SymbolEpnm", resourceCulture);
        }
    }

    internal static string SymbolEtyp {
        get {
            return ResourceManager.GetString("SymbolEtyp", resourceCulture);
        }
    }
    internal static string SymbolEvlv {
        get {
            return ResourceManager.GetString("SymbolEvlv", resourceCulture);
        }
    }
    internal static string SymbolExt {
        get {
            return ResourceManager.GetString("SymbolExt", resourceCulture);
        }
    }
    internal static string SymbolFans {
        get {
            return ResourceManager.GetString("SymbolFans", resourceCulture);
        }
    }
    internal static string SymbolFbfc {
        get {
            return ResourceManager.GetString("SymbolFbfc", resourceCulture);
        }
    }
    internal static string SymbolFbpt {
        get {
            return ResourceManager.GetString("SymbolFbpt", resourceCulture);
        }
    }
    internal static string SymbolFbr0 {
        get {
            return ResourceManager.GetString("SymbolFbr0", resourceCulture);
        }
    }
    internal static string SymbolFbr1 {
        get {
            return ResourceManager.GetString("SymbolFbr1", resourceCulture);
        }
    }
    internal static string SymbolFbr2 {
        get {
            return ResourceManager.GetString("SymbolFbr2", resourceCulture);
        }
    }
    internal static string SymbolFbr3 {
        get {
            return ResourceManager.GetString("SymbolFbr3", resourceCulture);
        }
    }
    internal static string SymbolFbr4 {
        get {
            return ResourceManager.GetString("SymbolFbr4", resourceCulture);
        }
    }
    internal static string SymbolFbr5 {
        get {
            return ResourceManager.GetString("SymbolFbr5", resourceCulture);
        }
    }
    internal static string SymbolFbr6 {
        get {
            return ResourceManager.GetString("SymbolFbr6", resourceCulture);
        }
    }
    internal static string SymbolFbr7 {
        get {
            return ResourceManager.GetString("SymbolFbr7", resourceCulture);
        }
    }
    internal static string SymbolFbr8 {
        get {
            return ResourceManager.GetString("SymbolFbr8", resourceCulture);
        }
    }
    internal static string SymbolFbr9 {
        get {
            return ResourceManager.GetString("SymbolFbr9", resourceCulture);
        }
    }
    internal static string SymbolFbrA {
        get {
            return ResourceManager.GetString("SymbolFbrA", resourceCulture);
        }
    }
    internal static string SymbolFbrB {
        get {
            return ResourceManager.GetString("SymbolFbrB", resourceCulture);
        }
    }
    internal static string SymbolFbrC {
        get {
            return ResourceManager.GetString("SymbolFbrC", resourceCulture);
        }
    }
    internal static string SymbolFbrD {
        get {
            return ResourceManager.GetString("SymbolFbrD", resourceCulture);
        }
    }
    internal static string SymbolFbrE {
        get {
            return ResourceManager.GetString("SymbolFbrE", resourceCulture);
        }
    }
    internal static string SymbolFbrF {
        get {
            return ResourceManager.GetString("SymbolFbrF", resourceCulture);
        }
    }
    internal static string SymbolFbrs {
        get {
            return ResourceManager.GetString("SymbolFbrs", resourceCulture);
        }
    }
    internal static string SymbolFbrX {
        get {
            return ResourceManager.GetString("SymbolFbrX", resourceCulture);
        }
    }
    internal static string SymbolFbvr {
        get {
            return ResourceManager.GetString("SymbolFbvr", resourceCulture);
        }
    }
    internal static string SymbolFbw0 {
        get {
            return ResourceManager.GetString("SymbolFbw0", resourceCulture);
        }
    }
    internal static string SymbolFbw1 {
        get {
            return ResourceManager.GetString("SymbolFbw1", resourceCulture);
        }
    }
    internal static string SymbolFbw2 {
        get {
            return ResourceManager.GetString("SymbolFbw2", resourceCulture);
        }
    }
    internal static string SymbolFbw3 {
        get {
            return ResourceManager.GetString("SymbolFbw3", resourceCulture);
        }
    }
    internal static string SymbolFbw4 {
        get {
            return ResourceManager.GetString("SymbolFbw4", resourceCulture);
        }
    }
    internal static string SymbolFbw5 {
        get {
            return ResourceManager.GetString("SymbolFbw5", resourceCulture);
        }
    }
    internal static string SymbolFbw6 {
        get {
            return ResourceManager.GetString("SymbolFbw6", resourceCulture);
        }
    }
    internal static string SymbolFbw7 {
        get {
            return ResourceManager.GetString("SymbolFbw7", resourceCulture);
        }
    }
    internal static string SymbolFbw8 {
        get {
            return ResourceManager.GetString("SymbolFbw8", resourceCulture);
        }
    }
    internal static string SymbolFbw9 {
        get {
            return ResourceManager.GetString("SymbolFbw9", resourceCulture);
        }
    }
    internal static string SymbolFbwA {
        get {
            return ResourceManager.GetString("SymbolFbwA", resourceCulture);
        }
    }
    internal static string SymbolFbwB {
        get {
            return ResourceManager.GetString("SymbolFbwB", resourceCulture);
        }
    }
    internal static string SymbolFbwC {
        get {
            return ResourceManager.GetString("SymbolFbwC", resourceCulture);
        }
    }
    internal static string SymbolFbwD {
        get {
            return ResourceManager.GetString("SymbolFbwD", resourceCulture);
        }
    }
    internal static string SymbolFbwE {
        get {
            return ResourceManager.GetString("SymbolFbwE", resourceCulture);
        }
    }
    internal static string SymbolFbwF {
        get {
            return ResourceManager.GetString("SymbolFbwF", resourceCulture);
        }
    }
    internal static string SymbolFbwX {
        get {
            return ResourceManager.GetString("SymbolFbwX", resourceCulture);
        }
    }
    internal static string SymbolFcbw {
        get {
            return ResourceManager.GetString("SymbolFcbw", resourceCulture);
        }
    }
    internal static string SymbolFcns {
        get {
            return ResourceManager.GetString("SymbolFcns", resourceCulture);
        }
    }
    internal static string SymbolFcth {
        get {
            return ResourceManager.GetString("SymbolFcth", resourceCulture);
        }
    }
    internal static string SymbolFden {
        get {
            return ResourceManager.GetString("SymbolFden", resourceCulture);
        }
    }
    internal static string SymbolFdrc {
        get {
            return ResourceManager.GetString("SymbolFdrc", resourceCulture);
        }
    }
    internal static string SymbolFfrc {
        get {
            return ResourceManager.GetString("SymbolFfrc", resourceCulture);
        }
    }
    internal static string SymbolFinx {
        get {
            return ResourceManager.GetString("SymbolFinx", resourceCulture);
        }
    }
    internal static string SymbolFio2 {
        get {
            return ResourceManager.GetString("SymbolFio2", resourceCulture);
        }
    }
    internal static string SymbolFjml {
        get {
            return ResourceManager.GetString("SymbolFjml", resourceCulture);
        }
    }
    internal static string SymbolFjmm {
        get {
            return ResourceManager.GetString("SymbolFjmm", resourceCulture);
        }
    }
    internal static string SymbolFmnt {
        get {
            return ResourceManager.GetString("SymbolFmnt", resourceCulture);
        }
    }
    internal static string SymbolFmod {
        get {
            return ResourceManager.GetString("SymbolFmod", resourceCulture);
        }
    }
    internal static string SymbolFmtv {
        get {
            return ResourceManager.GetString("SymbolFmtv", resourceCulture);
        }
    }
    internal static string SymbolFnum {
        get {
            return ResourceManager.GetString("SymbolFnum", resourceCulture);
        }
    }
    internal static string SymbolFormatBufferFram {
        get {
            return ResourceManager.GetString("SymbolFormatBufferFram", resourceCulture);
        }
    }
    internal static string SymbolFpio {
        get {
            return ResourceManager.GetString("SymbolFpio", resourceCulture);
        }
    }
    internal static string SymbolFprs {
        get {
            return ResourceManager.GetString("SymbolFprs", resourceCulture);
        }
    }
    internal static string SymbolFrcg {
        get {
            return ResourceManager.GetString("SymbolFrcg", resourceCulture);
        }
    }
    internal static string SymbolFrg1 {
        get {
            return ResourceManager.GetString("SymbolFrg1", resourceCulture);
        }
    }
    internal static string SymbolFrg2 {
        get {
            return ResourceManager.GetString("SymbolFrg2", resourceCulture);
        }
    }
    internal static string SymbolFrg3 {
        get {
            return ResourceManager.GetString("SymbolFrg3", resourceCulture);
        }
    }
    internal static string SymbolFrtc {
        get {
            return ResourceManager.GetString("SymbolFrtc", resourceCulture);
        }
    }
    internal static string SymbolFsaj {
        get {
            return ResourceManager.GetString("SymbolFsaj", resourceCulture);
        }
    }
    internal static string SymbolFsfl {
        get {
            return ResourceManager.GetString("SymbolFsfl", resourceCulture);
        }
    }
    internal static string SymbolFstp {
        get {
            return ResourceManager.GetString("SymbolFstp", resourceCulture);
        }
    }
    internal static string SymbolFver {
        get {
            return ResourceManager.GetString("SymbolFver", resourceCulture);
        }
    }
    internal static string SymbolGcft {
        get {
            return ResourceManager.GetString("SymbolGcft", resourceCulture);
        }
    }
    internal static string SymbolGmd2 {
        get {
            return ResourceManager.GetString("SymbolGmd2", resourceCulture);
        }
    }
    internal static string SymbolGmds {
        get {
            return ResourceManager.GetString("SymbolGmds", resourceCulture);
        }
    }
    internal static string SymbolGmdt {
        get {
            return ResourceManager.GetString("SymbolGmdt", resourceCulture);
        }
    }
    internal static string SymbolGmod {
        get {
            return ResourceManager.GetString("SymbolGmod", resourceCulture);
        }
    }
    internal static string SymbolGmod2 {
        get {
            return ResourceManager.GetString("SymbolGmod2", resourceCulture);
        }
    }
    internal static string SymbolGn {
        get {
            return ResourceManager.GetString("SymbolGn", resourceCulture);
        }
    }
    internal static string SymbolGsc1 {
        get {
            return ResourceManager.GetString("SymbolGsc1", resourceCulture);
        }
    }
    internal static string SymbolGsc2 {
        get {
            return ResourceManager.GetString("SymbolGsc2", resourceCulture);
        }
    }
    internal static string SymbolGsc3 {
        get {
            return ResourceManager.GetString("SymbolGsc3", resourceCulture);
        }
    }
    internal static string SymbolGsc4 {
        get {
            return ResourceManager.GetString("SymbolGsc4", resourceCulture);
        }
    }
    internal static string SymbolGsic {
        get {
            return ResourceManager.GetString("SymbolGsic", resourceCulture);
        }
    }
    internal static string SymbolGspc {
        get {
            return ResourceManager.GetString("SymbolGspc", resourceCulture);
        }
    }
    internal static string SymbolGsr3 {
        get {
            return ResourceManager.GetString("SymbolGsr3", resourceCulture);
        }
    }
    internal static string SymbolGsr4 {
        get {
            return ResourceManager.GetString("SymbolGsr4", resourceCulture);
        }
    }
    internal static string SymbolGsul {
        get {
            return ResourceManager.GetString("SymbolGsul", resourceCulture);
        }
    }
    internal static string SymbolGus1 {
        get {
            return ResourceManager.GetString("SymbolGus1", resourceCulture);
        }
    }
    internal static string SymbolGus2 {
        get {
            return ResourceManager.GetString("SymbolGus2", resourceCulture);
        }
    }
    internal static string SymbolGus3 {
        get {
            return ResourceManager.GetString("SymbolGus3", resourceCulture);
        }
    }
    internal static string SymbolGus4 {
        get {
            return ResourceManager.GetString("SymbolGus4", resourceCulture);
        }
    }
    internal static string SymbolGus5 {
        get {
            return ResourceManager.GetString("SymbolGus5", resourceCulture);
        }
    }
    internal static string SymbolGus6 {
        get {
            return ResourceManager.GetString("SymbolGus6", resourceCulture);
        }
    }
    internal static string SymbolGus7 {
        get {
            return ResourceManager.GetString("SymbolGus7", resourceCulture);
        }
    }
    internal static string SymbolGus8 {
        get {
            return ResourceManager.GetString("SymbolGus8", resourceCulture);
        }
    }
    internal static string SymbolGwctl {
        get {
            return ResourceManager.GetString("SymbolGwctl", resourceCulture);
        }
    }
    internal static string SymbolGwsr {
        get {
            return ResourceManager.GetString("SymbolGwsr", resourceCulture);
        }
    }
    internal static string SymbolGwsr2 {
        get {
            return ResourceManager.GetString("SymbolGwsr2", resourceCulture);
        }
    }
    internal static string SymbolGwsr3 {
        get {
            return ResourceManager.GetString("SymbolGwsr3", resourceCulture);
        }
    }
    internal static string SymbolId {
        get {
            return ResourceManager.GetString("SymbolId", resourceCulture);
        }
    }
    internal static string SymbolIdMemberBase {
        get {
            return ResourceManager.GetString("SymbolIdMemberBase", resourceCulture);
        }
    }
    internal static string SymbolIfv {
        get {
            return ResourceManager.GetString("SymbolIfv", resourceCulture);
        }
    }
    internal static string SymbolInp {
        get {
            return ResourceManager.GetString("SymbolInp", resourceCulture);
        }
    }
    internal static string SymbolInwt {
        get {
            return ResourceManager.GetString("SymbolInwt", resourceCulture);
        }
    }
    internal static string SymbolIo00 {
        get {
            return ResourceManager.GetString("SymbolIo00", resourceCulture);
        }
    }
    internal static string SymbolIo01 {
        get {
            return ResourceManager.GetString("SymbolIo01", resourceCulture);
        }
    }
    internal static string SymbolIo02 {
        get {
            return ResourceManager.GetString("SymbolIo02", resourceCulture);
        }
    }
    internal static string SymbolIo03 {
        get {
            return ResourceManager.GetString("SymbolIo03", resourceCulture);
        }
    }
    internal static string SymbolIo04 {
        get {
            return ResourceManager.GetString("SymbolIo04", resourceCulture);
        }
    }
    internal static string SymbolIo05 {
        get {
            return ResourceManager.GetString("SymbolIo05", resourceCulture);
        }
    }
    internal static string SymbolIo06 {
        get {
            return ResourceManager.GetString("SymbolIo06", resourceCulture);
        }
    }
    internal static string SymbolIo07 {
        get {
            return ResourceManager.GetString("SymbolIo07", resourceCulture);
        }
    }
    internal static string SymbolIod2 {
        get {
            return ResourceManager.GetString("SymbolIod2", resourceCulture);
        }
    }
    internal static string SymbolIoid {
        get {
            return ResourceManager.GetString("SymbolIoid", resourceCulture);
        }
    }
    internal static string SymbolIojv {
        get {
            return ResourceManager.GetString("SymbolIojv", resourceCulture);
        }
    }
    internal static string SymbolIopn {
        get {
            return ResourceManager.GetString("SymbolIopn", resourceCulture);
        }
    }
    internal static string SymbolIoty {
        get {
            return ResourceManager.GetString("SymbolIoty", resourceCulture);
        }
    }
    internal static string SymbolIout {
        get {
            return ResourceManager.GetString("SymbolIout", resourceCulture);
        }
    }
    internal static string SymbolIov2 {
        get {
            return ResourceManager.GetString("SymbolIov2", resourceCulture);
        }
    }
    internal static string SymbolIPAD {
        get {
            return ResourceManager.GetString("SymbolIPAD", resourceCulture);
        }
    }
    internal static string SymbolJldl {
        get {
            return ResourceManager.GetString("SymbolJldl", resourceCulture);
        }
    }
    internal static string SymbolJldm {
        get {
            return ResourceManager.GetString("SymbolJldm", resourceCulture);
        }
    }
    internal static string SymbolJpsl {
        get {
            return ResourceManager.GetString("SymbolJpsl", resourceCulture);
        }
    }
    internal static string SymbolJpsm {
        get {
            return ResourceManager.GetString("SymbolJpsm", resourceCulture);
        }
    }
    internal static string SymbolLaps {
        get {
            return ResourceManager.GetString("SymbolLaps", resourceCulture);
        }
    }
    internal static string SymbolLcap {
        get {
            return ResourceManager.GetString("SymbolLcap", resourceCulture);
        }
    }
    internal static string SymbolLcst {
        get {
            return ResourceManager.GetString("SymbolLcst", resourceCulture);
        }
    }
    internal static string SymbolLdft {
        get {
            return ResourceManager.GetString("SymbolLdft", resourceCulture);
        }
    }
    internal static string SymbolLdwt {
        get {
            return ResourceManager.GetString("SymbolLdwt", resourceCulture);
        }
    }
    internal static string SymbolLead {
        get {
            return ResourceManager.GetString("SymbolLead", resourceCulture);
        }
    }
    internal static string SymbolLiml {
        get {
            return ResourceManager.GetString("SymbolLiml", resourceCulture);
        }
    }
    internal static string SymbolLimm {
        get {
            return ResourceManager.GetString("SymbolLimm", resourceCulture);
        }
    }
    internal static string SymbolLout {
        get {
            return ResourceManager.GetString("SymbolLout", resourceCulture);
        }
    }
    internal static string SymbolLpak {
        get {
            return ResourceManager.GetString("SymbolLpak", resourceCulture);
        }
    }
    internal static string SymbolLpow {
        get {
            return ResourceManager.GetString("SymbolLpow", resourceCulture);
        }
    }
    internal static string SymbolMach {
        get {
            return ResourceManager.GetString("SymbolMach", resourceCulture);
        }
    }
    internal static string SymbolMacl {
        get {
            return ResourceManager.GetString("SymbolMacl", resourceCulture);
        }
    }
    internal static string SymbolMaxa {
        get {
            return ResourceManager.GetString("SymbolMaxa", resourceCulture);
        }
    }
    internal static string SymbolMaxd {
        get {
            return ResourceManager.GetString("SymbolMaxd", resourceCulture);
        }
    }
    internal static string SymbolMaxp {
        get {
            return ResourceManager.GetString("SymbolMaxp", resourceCulture);
        }
    }
    internal static string SymbolMaxr {
        get {
            return ResourceManager.GetString("SymbolMaxr", resourceCulture);
        }
    }
    internal static string SymbolMaxv {
        get {
            return ResourceManager.GetString("SymbolMaxv", resourceCulture);
        }
    }
    internal static string SymbolMcur {
        get {
            return ResourceManager.GetString("SymbolMcur", resourceCulture);
        }
    }
    internal static string SymbolMdrp {
        get {
            return ResourceManager.GetString("SymbolMdrp", resourceCulture);
        }
    }
    internal static string SymbolMini {
        get {
            return ResourceManager.GetString("SymbolMini", resourceCulture);
        }
    }
    internal static string SymbolMinv {
        get {
            return ResourceManager.GetString("SymbolMinv", resourceCulture);
        }
    }
    internal static string SymbolMnas {
        get {
            return ResourceManager.GetString("SymbolMnas", resourceCulture);
        }
    }
    internal static string SymbolMncy {
        get {
            return ResourceManager.GetString("SymbolMncy", resourceCulture);
        }
    }
    internal static string SymbolMnds {
        get {
            return ResourceManager.GetString("SymbolMnds", resourceCulture);
        }
    }
    internal static string SymbolMnmx {
        get {
            return ResourceManager.GetString("SymbolMnmx", resourceCulture);
        }
    }
    internal static string SymbolMnor {
        get {
            return ResourceManager.GetString("SymbolMnor", resourceCulture);
        }
    }
    internal static string SymbolMnpp {
        get {
            return ResourceManager.GetString("SymbolMnpp", resourceCulture);
        }
    }
    internal static string SymbolMnps {
        get {
            return ResourceManager.GetString("SymbolMnps", resourceCulture);
        }
    }
    internal static string SymbolMnrc {
        get {
            return ResourceManager.GetString("SymbolMnrc", resourceCulture);
        }
    }
    internal static string SymbolMonitorMaintenanceOdo2_r {
        get {
            return ResourceManager.GetString("SymbolMonitorMaintenanceOdo2_r", resourceCulture);
        }
    }
    internal static string SymbolMonitorMaintenanceOdo3_r {
        get {
            return ResourceManager.GetString("SymbolMonitorMaintenanceOdo3_r", resourceCulture);
        }
    }
    internal static string SymbolMonitorMaintenanceOdom_r {
        get {
            return ResourceManager.GetString("SymbolMonitorMaintenanceOdom_r", resourceCulture);
        }
    }
    internal static string SymbolMrct {
        get {
            return ResourceManager.GetString("SymbolMrct", resourceCulture);
        }
    }
    internal static string SymbolMsa2 {
        get {
            return ResourceManager.GetString("SymbolMsa2", resourceCulture);
        }
    }
    internal static string SymbolMspd {
        get {
            return ResourceManager.GetString("SymbolMspd", resourceCulture);
        }
    }
    internal static string SymbolMtim {
        get {
            return ResourceManager.GetString("SymbolMtim", resourceCulture);
        }
    }
    internal static string SymbolMtyp {
        get {
            return ResourceManager.GetString("SymbolMtyp", resourceCulture);
        }
    }
    internal static string SymbolMvpt {
        get {
            return ResourceManager.GetString("SymbolMvpt", resourceCulture);
        }
    }
    internal static string SymbolMxas {
        get {
            return ResourceManager.GetString("SymbolMxas", resourceCulture);
        }
    }
    internal static string SymbolMxds {
        get {
            return ResourceManager.GetString("SymbolMxds", resourceCulture);
        }
    }
    internal static string SymbolMxio {
        get {
            return ResourceManager.GetString("SymbolMxio", resourceCulture);
        }
    }
    internal static string SymbolMxpf {
        get {
            return ResourceManager.GetString("SymbolMxpf", resourceCulture);
        }
    }
    internal static string SymbolMxpg {
        get {
            return ResourceManager.GetString("SymbolMxpg", resourceCulture);
        }
    }
    internal static string SymbolMxph {
        get {
            return ResourceManager.GetString("SymbolMxph", resourceCulture);
        }
    }
    internal static string SymbolMxpp {
        get {
            return ResourceManager.GetString("SymbolMxpp", resourceCulture);
        }
    }
    internal static string SymbolMxpt {
        get {
            return ResourceManager.GetString("SymbolMxpt", resourceCulture);
        }
    }
    internal static string SymbolMxpv {
        get {
            return ResourceManager.GetString("SymbolMxpv", resourceCulture);
        }
    }
    internal static string SymbolMxtf {
        get {
            return ResourceManager.GetString("SymbolMxtf", resourceCulture);
        }
    }
    internal static string SymbolNadr {
        get {
            return ResourceManager.GetString("SymbolNadr", resourceCulture);
        }
    }
    internal static string SymbolNfg1 {
        get {
            return ResourceManager.GetString("SymbolNfg1", resourceCulture);
        }
    }
    internal static string SymbolNfg2 {
        get {
            return ResourceManager.GetString("SymbolNfg2", resourceCulture);
        }
    }
    internal static string SymbolNfg3 {
        get {
            return ResourceManager.GetString("SymbolNfg3", resourceCulture);
        }
    }
    internal static string SymbolNlnk {
        get {
            return ResourceManager.GetString("SymbolNlnk", resourceCulture);
        }
    }
    internal static string SymbolNost {
        get {
            return ResourceManager.GetString("SymbolNost", resourceCulture);
        }
    }
    internal static string SymbolNplk {
        get {
            return ResourceManager.GetString("SymbolNplk", resourceCulture);
        }
    }
    internal static string SymbolNpo1 {
        get {
            return ResourceManager.GetString("SymbolNpo1", resourceCulture);
        }
    }
    internal static string SymbolNpo2 {
        get {
            return ResourceManager.GetString("SymbolNpo2", resourceCulture);
        }
    }
    internal static string SymbolNpo3 {
        get {
            return ResourceManager.GetString("SymbolNpo3", resourceCulture);
        }
    }
    internal static string SymbolNpwt {
        get {
            return ResourceManager.GetString("SymbolNpwt", resourceCulture);
        }
    }
    internal static string SymbolNtim {
        get {
            return ResourceManager.GetString("SymbolNtim", resourceCulture);
        }
    }
    internal static string SymbolNtyp {
        get {
            return ResourceManager.GetString("SymbolNtyp", resourceCulture);
        }
    }
    internal static string SymbolOast {
        get {
            return ResourceManager.GetString("SymbolOast", resourceCulture);
        }
    }
    internal static string SymbolOdot {
        get {
            return ResourceManager.GetString("SymbolOdot", resourceCulture);
        }
    }
    internal static string SymbolOdpw {
        get {
            return ResourceManager.GetString("SymbolOdpw", resourceCulture);
        }
    }
    internal static string SymbolOfst {
        get {
            return ResourceManager.GetString("SymbolOfst", resourceCulture);
        }
    }
    internal static string SymbolOllv {
        get {
            return ResourceManager.GetString("SymbolOllv", resourceCulture);
        }
    }
    internal static string SymbolOlwl {
        get {
            return ResourceManager.GetString("SymbolOlwl", resourceCulture);
        }
    }
    internal static string SymbolOpno {
        get {
            return ResourceManager.GetString("SymbolOpno", resourceCulture);
        }
    }
    internal static string SymbolOppr {
        get {
            return ResourceManager.GetString("SymbolOppr", resourceCulture);
        }
    }
    internal static string SymbolOrg {
        get {
            return ResourceManager.GetString("SymbolOrg", resourceCulture);
        }
    }
    internal static string SymbolOucn {
        get {
            return ResourceManager.GetString("SymbolOucn", resourceCulture);
        }
    }
    internal static string SymbolOus0 {
        get {
            return ResourceManager.GetString("SymbolOus0", resourceCulture);
        }
    }
    internal static string SymbolOus1 {
        get {
            return ResourceManager.GetString("SymbolOus1", resourceCulture);
        }
    }
    internal static string SymbolOus2 {
        get {
            return ResourceManager.GetString("SymbolOus2", resourceCulture);
        }
    }
    internal static string SymbolOus3 {
        get {
            return ResourceManager.GetString("SymbolOus3", resourceCulture);
        }
    }
    internal static string SymbolOus4 {
        get {
            return ResourceManager.GetString("SymbolOus4", resourceCulture);
        }
    }
    internal static string SymbolOus5 {
        get {
            return ResourceManager.GetString("SymbolOus5", resourceCulture);
        }
    }
    internal static string SymbolOus6 {
        get {
            return ResourceManager.GetString("SymbolOus6", resourceCulture);
        }
    }
    internal static string SymbolOus7 {
        get {
            return ResourceManager.GetString("SymbolOus7", resourceCulture);
        }
    }
    internal static string SymbolOvrd {
        get {
            return ResourceManager.GetString("SymbolOvrd", resourceCulture);
        }
    }
    internal static string SymbolPadc {
        get {
            return ResourceManager.GetString("SymbolPadc", resourceCulture);
        }
    }
    internal static string SymbolPcb {
        get {
            return ResourceManager.GetString("SymbolPcb", resourceCulture);
        }
    }
    internal static string SymbolPcmd {
        get {
            return ResourceManager.GetString("SymbolPcmd", resourceCulture);
        }
    }
    internal static string SymbolPd10 {
        get {
            return ResourceManager.GetString("SymbolPd10", resourceCulture);
        }
    }
    internal static string SymbolPd11 {
        get {
            return ResourceManager.GetString("SymbolPd11", resourceCulture);
        }
    }
    internal static string SymbolPd12 {
        get {
            return ResourceManager.GetString("SymbolPd12", resourceCulture);
        }
    }
    internal static string SymbolPd13 {
        get {
            return ResourceManager.GetString("SymbolPd13", resourceCulture);
        }
    }
    internal static string SymbolPd14 {
        get {
            return ResourceManager.GetString("SymbolPd14", resourceCulture);
        }
    }
    internal static string SymbolPd15 {
        get {
            return ResourceManager.GetString("SymbolPd15", resourceCulture);
        }
    }
    internal static string SymbolPd16 {
        get {
            return ResourceManager.GetString("SymbolPd16", resourceCulture);
        }
    }
    internal static string SymbolPd17 {
        get {
            return ResourceManager.GetString("SymbolPd17", resourceCulture);
        }
    }
    internal static string SymbolPd18 {
        get {
            return ResourceManager.GetString("SymbolPd18", resourceCulture);
        }
    }
    internal static string SymbolPd19 {
        get {
            return ResourceManager.GetString("SymbolPd19", resourceCulture);
        }
    }
    internal static string SymbolPd20 {
        get {
            return ResourceManager.GetString("SymbolPd20", resourceCulture);
        }
    }
    internal static string SymbolPd21 {
        get {
            return ResourceManager.GetString("SymbolPd21", resourceCulture);
        }
    }
    internal static string SymbolPd22 {
        get {
            return ResourceManager.GetString("SymbolPd22", resourceCulture);
        }
    }
    internal static string SymbolPd23 {
        get {
            return ResourceManager.GetString("SymbolPd23", resourceCulture);
        }
    }
    internal static string SymbolPde0 {
        get {
            return ResourceManager.GetString("SymbolPde0", resourceCulture);
        }
    }
    internal static string SymbolPde1 {
        get {
            return ResourceManager.GetString("SymbolPde1", resourceCulture);
        }
    }
    internal static string SymbolPde2 {
        get {
            return ResourceManager.GetString("SymbolPde2", resourceCulture);
        }
    }
    internal static string SymbolPde3 {
        get {
            return ResourceManager.GetString("SymbolPde3", resourceCulture);
        }
    }
    internal static string SymbolPde4 {
        get {
            return ResourceManager.GetString("SymbolPde4", resourceCulture);
        }
    }
    internal static string SymbolPde5 {
        get {
            return ResourceManager.GetString("SymbolPde5", resourceCulture);
        }
    }
    internal static string SymbolPde6 {
        get {
            return ResourceManager.GetString("SymbolPde6", resourceCulture);
        }
    }
    internal static string SymbolPde7 {
        get {
            return ResourceManager.GetString("SymbolPde7", resourceCulture);
        }
    }
    internal static string SymbolPde8 {
        get {
            return ResourceManager.GetString("SymbolPde8", resourceCulture);
        }
    }
    internal static string SymbolPde9 {
        get {
            return ResourceManager.GetString("SymbolPde9", resourceCulture);
        }
    }
    internal static string SymbolPdld {
        get {
            return ResourceManager.GetString("SymbolPdld", resourceCulture);
        }
    }
    internal static string SymbolPdps {
        get {
            return ResourceManager.GetString("SymbolPdps", resourceCulture);
        }
    }
    internal static string SymbolPedo {
        get {
            return ResourceManager.GetString("SymbolPedo", resourceCulture);
        }
    }
    internal static string SymbolPeps {
        get {
            return ResourceManager.GetString("SymbolPeps", resourceCulture);
        }
    }
    internal static string SymbolPhsp {
        get {
            return ResourceManager.GetString("SymbolPhsp", resourceCulture);
        }
    }
    internal static string SymbolPi00 {
        get {
            return ResourceManager.GetString("SymbolPi00", resourceCulture);
        }
    }
    internal static string SymbolPi01 {
        get {
            return ResourceManager.GetString("SymbolPi01", resourceCulture);
        }
    }
    internal static string SymbolPi02 {
        get {
            return ResourceManager.GetString("SymbolPi02", resourceCulture);
        }
    }
    internal static string SymbolPi03 {
        get {
            return ResourceManager.GetString("SymbolPi03", resourceCulture);
        }
    }
    internal static string SymbolPi04 {
        get {
            return ResourceManager.GetString("SymbolPi04", resourceCulture);
        }
    }
    internal static string SymbolPi05 {
        get {
            return ResourceManager.GetString("SymbolPi05", resourceCulture);
        }
    }
}
