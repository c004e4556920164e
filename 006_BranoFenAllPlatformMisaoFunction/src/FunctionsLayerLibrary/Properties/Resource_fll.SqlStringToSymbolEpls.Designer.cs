namespace FunctionsLayerLibrary.Properties {
    internal partial class Resource_fll {
        
        /// <summary>
        ///   Looks up a localized string similar to SELECT * FROM dprc_text2 WHERE K_CD =@K_CD.
        /// </summary>
        internal static string SqlString028 {
            get {
                return ResourceManager.GetString("SqlString028", resourceCulture);
            }
        }
        
        internal static string SqlString029 {
            get {
                return ResourceManager.GetString("SqlString029", resourceCulture);
            }
        }
        
        internal static string StringAscii {
            get {
                return ResourceManager.GetString("StringAscii", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BaudRate.
        /// </summary>
        internal static string StringBaudrate {
            get {
                return ResourceManager.GetString("StringBaudrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to　[{0}]　.
        /// </summary>
        internal static string StringBracket1 {
            get {
                return ResourceManager.GetString("StringBracket1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (.
        /// </summary>
        internal static string StringBracket2 {
            get {
                return ResourceManager.GetString("StringBracket2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to （.
        /// </summary>
        internal static string StringBracket3 {
            get {
                return ResourceManager.GetString("StringBracket3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ）.
        /// </summary>
        internal static string StringBracket4 {
            get {
                return ResourceManager.GetString("StringBracket4", resourceCulture);
            }
        }
        
        internal static string StringColon {
            get {
                return ResourceManager.GetString("StringColon", resourceCulture);
            }
        }
        
        internal static string StringComma {
            get {
                return ResourceManager.GetString("StringComma", resourceCulture);
            }
        }
        
        internal static string StringComPortNumberPrefix {
            get {
                return ResourceManager.GetString("StringComPortNumberPrefix", resourceCulture);
            }
        }
        
        internal static string StringDecimalIntegerFormatPrefix {
            get {
                return ResourceManager.GetString("StringDecimalIntegerFormatPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to サブストリング長・サブストリング数が指定値よりも小さいです。.
        /// </summary>
        internal static string StringDelimiterInformationException {
            get {
                return ResourceManager.GetString("StringDelimiterInformationException", resourceCulture);
            }
        }
        
        internal static string StringDigitDecimalFormatPrefix {
            get {
                return ResourceManager.GetString("StringDigitDecimalFormatPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;.
        /// </summary>
        internal static string StringDoubleQuotation {
            get {
                return ResourceManager.GetString("StringDoubleQuotation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to :コメント先頭文字データ.
        /// </summary>
        internal static string StringEmptyCommentPosition {
            get {
                return ResourceManager.GetString("StringEmptyCommentPosition", resourceCulture);
            }
        }
        
        internal static string StringEncodingShiftJis {
            get {
                return ResourceManager.GetString("StringEncodingShiftJis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to =.
        /// </summary>
        internal static string StringEqual {
            get {
                return ResourceManager.GetString("StringEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EwsOps.
        /// </summary>
        internal static string StringEwsOps {
            get {
                return ResourceManager.GetString("StringEwsOps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mcon.
        /// </summary>
        internal static string StringExtensionParameterFileMcon {
            get {
                return ResourceManager.GetString("StringExtensionParameterFileMcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mcon_lc.
        /// </summary>
        internal static string StringExtensionParameterFileMconLc {
            get {
                return ResourceManager.GetString("StringExtensionParameterFileMconLc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mcon_md.
        /// </summary>
        internal static string StringExtensionParameterFileMconMd {
            get {
                return ResourceManager.GetString("StringExtensionParameterFileMconMd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mscon.
        /// </summary>
        internal static string StringExtensionParameterFileMscon {
            get {
                return ResourceManager.GetString("StringExtensionParameterFileMscon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to rcp6gw_par.
        /// </summary>
        internal static string StringExtensionParameterFileRcp6gw {
            get {
                return ResourceManager.GetString("StringExtensionParameterFileRcp6gw", resourceCulture);
            }
        }
        
        internal static string StringFormat02 {
            get {
                return ResourceManager.GetString("StringFormat02", resourceCulture);
            }
        }
        
        internal static string StringFormat04 {
            get {
                return ResourceManager.GetString("StringFormat04", resourceCulture);
            }
        }
        
        internal static string StringFormat08 {
            get {
                return ResourceManager.GetString("StringFormat08", resourceCulture);
            }
        }
        
        internal static string StringFormatDecimalDigits100 {
            get {
                return ResourceManager.GetString("StringFormatDecimalDigits100", resourceCulture);
            }
        }
        
        internal static string StringFormatDecimalDigits1000 {
            get {
                return ResourceManager.GetString("StringFormatDecimalDigits1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;00000000-0000-0000-0000-000000000000&apos;.
        /// </summary>
        internal static string StringGuidFormat {
            get {
                return ResourceManager.GetString("StringGuidFormat", resourceCulture);
            }
        }
        
        internal static string StringHexadecimalFormatPrefix {
            get {
                return ResourceManager.GetString("StringHexadecimalFormatPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to False.
        /// </summary>
        internal static string StringFalse {
            get {
                return ResourceManager.GetString("StringFalse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HTA.
        /// </summary>
        internal static string StringIdApplication {
            get {
                return ResourceManager.GetString("StringIdApplication", resourceCulture);
            }
        }
        
        internal static string StringIdApplicationOffline {
            get {
                return ResourceManager.GetString("StringIdApplicationOffline", resourceCulture);
            }
        }
        
        internal static string StringInputRangeJoin {
            get {
                return ResourceManager.GetString("StringInputRangeJoin", resourceCulture);
            }
        }
        
        internal static string StringMinus {
            get {
                return ResourceManager.GetString("StringMinus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;[^\r\n]+(?:\r\n|\n|\r)?&quot;.
        /// </summary>
        internal static string StringNewLine {
            get {
                return ResourceManager.GetString("StringNewLine", resourceCulture);
            }
        }
        
        internal static string StringNg {
            get {
                return ResourceManager.GetString("StringNg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.
        /// </summary>
        internal static string StringOk {
            get {
                return ResourceManager.GetString("StringOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to オプション.
        /// </summary>
        internal static string StringOption {
            get {
                return ResourceManager.GetString("StringOption", resourceCulture);
            }
        }
        
        internal static string StringPeriod {
            get {
                return ResourceManager.GetString("StringPeriod", resourceCulture);
            }
        }
        
        internal static string StringPlus {
            get {
                return ResourceManager.GetString("StringPlus", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to ;.
        /// </summary>
        internal static string StringSemicolon {
            get {
                return ResourceManager.GetString("StringSemicolon", resourceCulture);
            }
        }
        
        internal static string StringSJIS {
            get {
                return ResourceManager.GetString("StringSJIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to /.
        /// </summary>
        internal static string StringSlash {
            get {
                return ResourceManager.GetString("StringSlash", resourceCulture);
            }
        }
        
        internal static string StringSpace {
            get {
                return ResourceManager.GetString("StringSpace", resourceCulture);
            }
        }

        internal static string StringSplitElementCsv {
            get {
                return ResourceManager.GetString("StringSplitElementCsv", resourceCulture);
            }
        }
        internal static string StringUnderscore {
            get {
                return ResourceManager.GetString("StringUnderscore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 単位：[件].
        /// </summary>
        internal static string StringUnit {
            get {
                return ResourceManager.GetString("StringUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to |.
        /// </summary>
        internal static string StringVerticalVar {
            get {
                return ResourceManager.GetString("StringVerticalVar", resourceCulture);
            }
        }
        
        internal static string StringYenSign {
            get {
                return ResourceManager.GetString("StringYenSign", resourceCulture);
            }
        }
        
        internal static string StringYes {
            get {
                return ResourceManager.GetString("StringYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to aadc.
        /// </summary>
        internal static string SymbolAadc {
            get {
                return ResourceManager.GetString("SymbolAadc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to abcv.
        /// </summary>
        internal static string SymbolAbcv {
            get {
                return ResourceManager.GetString("SymbolAbcv", resourceCulture);
            }
        }
        
        internal static string SymbolAccl {
            get {
                return ResourceManager.GetString("SymbolAccl", resourceCulture);
            }
        }
        
        internal static string SymbolAchs {
            get {
                return ResourceManager.GetString("SymbolAchs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to acmd.
        /// </summary>
        internal static string SymbolAcmd {
            get {
                return ResourceManager.GetString("SymbolAcmd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to acs1.
        /// </summary>
        internal static string SymbolAcs1 {
            get {
                return ResourceManager.GetString("SymbolAcs1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to acs2.
        /// </summary>
        internal static string SymbolAcs2 {
            get {
                return ResourceManager.GetString("SymbolAcs2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to acs3.
        /// </summary>
        internal static string SymbolAcs3 {
            get {
                return ResourceManager.GetString("SymbolAcs3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to acs4.
        /// </summary>
        internal static string SymbolAcs4 {
            get {
                return ResourceManager.GetString("SymbolAcs4", resourceCulture);
            }
        }
        
        internal static string SymbolAdcm {
            get {
                return ResourceManager.GetString("SymbolAdcm", resourceCulture);
            }
        }
        
        internal static string SymbolAdwt {
            get {
                return ResourceManager.GetString("SymbolAdwt", resourceCulture);
            }
        }
        
        internal static string SymbolAehs {
            get {
                return ResourceManager.GetString("SymbolAehs", resourceCulture);
            }
        }
        
        internal static string SymbolAeps {
            get {
                return ResourceManager.GetString("SymbolAeps", resourceCulture);
            }
        }
        
        internal static string SymbolAiof {
            get {
                return ResourceManager.GetString("SymbolAiof", resourceCulture);
            }
        }
        
        internal static string SymbolAkid {
            get {
                return ResourceManager.GetString("SymbolAkid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ala.
        /// </summary>
        internal static string SymbolAla {
            get {
                return ResourceManager.GetString("SymbolAla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to alc.
        /// </summary>
        internal static string SymbolAlc {
            get {
                return ResourceManager.GetString("SymbolAlc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to alch.
        /// </summary>
        internal static string SymbolAlch {
            get {
                return ResourceManager.GetString("SymbolAlch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to alcl.
        /// </summary>
        internal static string SymbolAlcl {
            get {
                return ResourceManager.GetString("SymbolAlcl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to almc.
        /// </summary>
        internal static string SymbolAlmc {
            get {
                return ResourceManager.GetString("SymbolAlmc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to almp.
        /// </summary>
        internal static string SymbolAlmp {
            get {
                return ResourceManager.GetString("SymbolAlmp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to alt.
        /// </summary>
        internal static string SymbolAlt {
            get {
                return ResourceManager.GetString("SymbolAlt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to altl.
        /// </summary>
        internal static string SymbolAltl {
            get {
                return ResourceManager.GetString("SymbolAltl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ama.
        /// </summary>
        internal static string SymbolAma {
            get {
                return ResourceManager.GetString("SymbolAma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to amld.
        /// </summary>
        internal static string SymbolAmld {
            get {
                return ResourceManager.GetString("SymbolAmld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ana1.
        /// </summary>
        internal static string SymbolAna1 {
            get {
                return ResourceManager.GetString("SymbolAna1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ana2.
        /// </summary>
        internal static string SymbolAna2 {
            get {
                return ResourceManager.GetString("SymbolAna2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ana3.
        /// </summary>
        internal static string SymbolAna3 {
            get {
                return ResourceManager.GetString("SymbolAna3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to apak.
        /// </summary>
        internal static string SymbolApak {
            get {
                return ResourceManager.GetString("SymbolApak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Argc.
        /// </summary>
        internal static string SymbolArgc {
            get {
                return ResourceManager.GetString("SymbolArgc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to arsf.
        /// </summary>
        internal static string SymbolArsf {
            get {
                return ResourceManager.GetString("SymbolArsf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to arst.
        /// </summary>
        internal static string SymbolArst {
            get {
                return ResourceManager.GetString("SymbolArst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as01.
        /// </summary>
        internal static string SymbolAs01 {
            get {
                return ResourceManager.GetString("SymbolAs01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as02.
        /// </summary>
        internal static string SymbolAs02 {
            get {
                return ResourceManager.GetString("SymbolAs02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as03.
        /// </summary>
        internal static string SymbolAs03 {
            get {
                return ResourceManager.GetString("SymbolAs03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as04.
        /// </summary>
        internal static string SymbolAs04 {
            get {
                return ResourceManager.GetString("SymbolAs04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as05.
        /// </summary>
        internal static string SymbolAs05 {
            get {
                return ResourceManager.GetString("SymbolAs05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as06.
        /// </summary>
        internal static string SymbolAs06 {
            get {
                return ResourceManager.GetString("SymbolAs06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as07.
        /// </summary>
        internal static string SymbolAs07 {
            get {
                return ResourceManager.GetString("SymbolAs07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as08.
        /// </summary>
        internal static string SymbolAs08 {
            get {
                return ResourceManager.GetString("SymbolAs08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as09.
        /// </summary>
        internal static string SymbolAs09 {
            get {
                return ResourceManager.GetString("SymbolAs09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as10.
        /// </summary>
        internal static string SymbolAs10 {
            get {
                return ResourceManager.GetString("SymbolAs10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as11.
        /// </summary>
        internal static string SymbolAs11 {
            get {
                return ResourceManager.GetString("SymbolAs11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as12.
        /// </summary>
        internal static string SymbolAs12 {
            get {
                return ResourceManager.GetString("SymbolAs12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as13.
        /// </summary>
        internal static string SymbolAs13 {
            get {
                return ResourceManager.GetString("SymbolAs13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as14.
        /// </summary>
        internal static string SymbolAs14 {
            get {
                return ResourceManager.GetString("SymbolAs14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as15.
        /// </summary>
        internal static string SymbolAs15 {
            get {
                return ResourceManager.GetString("SymbolAs15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as16.
        /// </summary>
        internal static string SymbolAs16 {
            get {
                return ResourceManager.GetString("SymbolAs16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as17.
        /// </summary>
        internal static string SymbolAs17 {
            get {
                return ResourceManager.GetString("SymbolAs17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as18.
        /// </summary>
        internal static string SymbolAs18 {
            get {
                return ResourceManager.GetString("SymbolAs18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as19.
        /// </summary>
        internal static string SymbolAs19 {
            get {
                return ResourceManager.GetString("SymbolAs19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as20.
        /// </summary>
        internal static string SymbolAs20 {
            get {
                return ResourceManager.GetString("SymbolAs20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to aso1.
        /// </summary>
        internal static string SymbolAso1 {
            get {
                return ResourceManager.GetString("SymbolAso1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to aso2.
        /// </summary>
        internal static string SymbolAso2 {
            get {
                return ResourceManager.GetString("SymbolAso2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to aso3.
        /// </summary>
        internal static string SymbolAso3 {
            get {
                return ResourceManager.GetString("SymbolAso3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to atyp.
        /// </summary>
        internal static string SymbolAtyp {
            get {
                return ResourceManager.GetString("SymbolAtyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to avcm.
        /// </summary>
        internal static string SymbolAvcm {
            get {
                return ResourceManager.GetString("SymbolAvcm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to axif.
        /// </summary>
        internal static string SymbolAxif {
            get {
                return ResourceManager.GetString("SymbolAxif", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to axno.
        /// </summary>
        internal static string SymbolAxno {
            get {
                return ResourceManager.GetString("SymbolAxno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to brs2.
        /// </summary>
        internal static string SymbolBrs2 {
            get {
                return ResourceManager.GetString("SymbolBrs2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to brsl.
        /// </summary>
        internal static string SymbolBrsl {
            get {
                return ResourceManager.GetString("SymbolBrsl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to budo.
        /// </summary>
        internal static string SymbolBudo {
            get {
                return ResourceManager.GetString("SymbolBudo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to buic.
        /// </summary>
        internal static string SymbolBuic {
            get {
                return ResourceManager.GetString("SymbolBuic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bupc.
        /// </summary>
        internal static string SymbolBupc {
            get {
                return ResourceManager.GetString("SymbolBupc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to c02.
        /// </summary>
        internal static string SymbolC02 {
            get {
                return ResourceManager.GetString("SymbolC02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ccnm.
        /// </summary>
        internal static string SymbolCcnm {
            get {
                return ResourceManager.GetString("SymbolCcnm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cdb1.
        /// </summary>
        internal static string SymbolCdb1 {
            get {
                return ResourceManager.GetString("SymbolCdb1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cdb2.
        /// </summary>
        internal static string SymbolCdb2 {
            get {
                return ResourceManager.GetString("SymbolCdb2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cdb3.
        /// </summary>
        internal static string SymbolCdb3 {
            get {
                return ResourceManager.GetString("SymbolCdb3", resourceCulture);
            }
        }
        
        internal static string SymbolCden {
            get {
                return ResourceManager.GetString("SymbolCden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cfcs.
        /// </summary>
        internal static string SymbolCfcs {
            get {
                return ResourceManager.GetString("SymbolCfcs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cfmx.
        /// </summary>
        internal static string SymbolCfmx {
            get {
                return ResourceManager.GetString("SymbolCfmx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cfnm.
        /// </summary>
        internal static string SymbolCfnm {
            get {
                return ResourceManager.GetString("SymbolCfnm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to clbt.
        /// </summary>
        internal static string SymbolClbt {
            get {
                return ResourceManager.GetString("SymbolClbt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cld.
        /// </summary>
        internal static string SymbolCld {
            get {
                return ResourceManager.GetString("SymbolCld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cld0.
        /// </summary>
        internal static string SymbolCld0 {
            get {
                return ResourceManager.GetString("SymbolCld0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cld1.
        /// </summary>
        internal static string SymbolCld1 {
            get {
                return ResourceManager.GetString("SymbolCld1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cld2.
        /// </summary>
        internal static string SymbolCld2 {
            get {
                return ResourceManager.GetString("SymbolCld2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cld3.
        /// </summary>
        internal static string SymbolCld3 {
            get {
                return ResourceManager.GetString("SymbolCld3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to clp.
        /// </summary>
        internal static string SymbolClp {
            get {
                return ResourceManager.GetString("SymbolClp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to clp1.
        /// </summary>
        internal static string SymbolClp1 {
            get {
                return ResourceManager.GetString("SymbolClp1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to clp2.
        /// </summary>
        internal static string SymbolClp2 {
            get {
                return ResourceManager.GetString("SymbolClp2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to clp3.
        /// </summary>
        internal static string SymbolClp3 {
            get {
                return ResourceManager.GetString("SymbolClp3", resourceCulture);
            }
        }
        
        internal static string SymbolClpf {
            get {
                return ResourceManager.GetString("SymbolClpf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm00.
        /// </summary>
        internal static string SymbolCm00 {
            get {
                return ResourceManager.GetString("SymbolCm00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm01.
        /// </summary>
        internal static string SymbolCm01 {
            get {
                return ResourceManager.GetString("SymbolCm01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm02.
        /// </summary>
        internal static string SymbolCm02 {
            get {
                return ResourceManager.GetString("SymbolCm02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm03.
        /// </summary>
        internal static string SymbolCm03 {
            get {
                return ResourceManager.GetString("SymbolCm03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm04.
        /// </summary>
        internal static string SymbolCm04 {
            get {
                return ResourceManager.GetString("SymbolCm04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm05.
        /// </summary>
        internal static string SymbolCm05 {
            get {
                return ResourceManager.GetString("SymbolCm05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm06.
        /// </summary>
        internal static string SymbolCm06 {
            get {
                return ResourceManager.GetString("SymbolCm06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm07.
        /// </summary>
        internal static string SymbolCm07 {
            get {
                return ResourceManager.GetString("SymbolCm07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm08.
        /// </summary>
        internal static string SymbolCm08 {
            get {
                return ResourceManager.GetString("SymbolCm08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm09.
        /// </summary>
        internal static string SymbolCm09 {
            get {
                return ResourceManager.GetString("SymbolCm09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm0a.
        /// </summary>
        internal static string SymbolCm0a {
            get {
                return ResourceManager.GetString("SymbolCm0a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm0b.
        /// </summary>
        internal static string SymbolCm0b {
            get {
                return ResourceManager.GetString("SymbolCm0b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm0c.
        /// </summary>
        internal static string SymbolCm0c {
            get {
                return ResourceManager.GetString("SymbolCm0c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm0d.
        /// </summary>
        internal static string SymbolCm0d {
            get {
                return ResourceManager.GetString("SymbolCm0d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm0e.
        /// </summary>
        internal static string SymbolCm0e {
            get {
                return ResourceManager.GetString("SymbolCm0e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm0f.
        /// </summary>
        internal static string SymbolCm0f {
            get {
                return ResourceManager.GetString("SymbolCm0f", resourceCulture);
            }
        }
        
        internal static string SymbolCnow {
            get {
                return ResourceManager.GetString("SymbolCnow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cnum.
        /// </summary>
        internal static string SymbolCnum {
            get {
                return ResourceManager.GetString("SymbolCnum", resourceCulture);
            }
        }
        
        internal static string SymbolCnwc {
            get {
                return ResourceManager.GetString("SymbolCnwc", resourceCulture);
            }
        }
        
        internal static string SymbolCnwf {
            get {
                return ResourceManager.GetString("SymbolCnwf", resourceCulture);
            }
        }
        
        internal static string SymbolCnwh {
            get {
                return ResourceManager.GetString("SymbolCnwh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cnwl.
        /// </summary>
        internal static string SymbolCnwl {
            get {
                return ResourceManager.GetString("SymbolCnwl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp00.
        /// </summary>
        internal static string SymbolCp00 {
            get {
                return ResourceManager.GetString("SymbolCp00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp01.
        /// </summary>
        internal static string SymbolCp01 {
            get {
                return ResourceManager.GetString("SymbolCp01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp03.
        /// </summary>
        internal static string SymbolCp03 {
            get {
                return ResourceManager.GetString("SymbolCp03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp04.
        /// </summary>
        internal static string SymbolCp04 {
            get {
                return ResourceManager.GetString("SymbolCp04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp05.
        /// </summary>
        internal static string SymbolCp05 {
            get {
                return ResourceManager.GetString("SymbolCp05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp06.
        /// </summary>
        internal static string SymbolCp06 {
            get {
                return ResourceManager.GetString("SymbolCp06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp07.
        /// </summary>
        internal static string SymbolCp07 {
            get {
                return ResourceManager.GetString("SymbolCp07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp08.
        /// </summary>
        internal static string SymbolCp08 {
            get {
                return ResourceManager.GetString("SymbolCp08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp09.
        /// </summary>
        internal static string SymbolCp09 {
            get {
                return ResourceManager.GetString("SymbolCp09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp0a.
        /// </summary>
        internal static string SymbolCp0a {
            get {
                return ResourceManager.GetString("SymbolCp0a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp0b.
        /// </summary>
        internal static string SymbolCp0b {
            get {
                return ResourceManager.GetString("SymbolCp0b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp0c.
        /// </summary>
        internal static string SymbolCp0c {
            get {
                return ResourceManager.GetString("SymbolCp0c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp0d.
        /// </summary>
        internal static string SymbolCp0d {
            get {
                return ResourceManager.GetString("SymbolCp0d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp0e.
        /// </summary>
        internal static string SymbolCp0e {
            get {
                return ResourceManager.GetString("SymbolCp0e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cp0f.
        /// </summary>
        internal static string SymbolCp0f {
            get {
                return ResourceManager.GetString("SymbolCp0f", resourceCulture);
            }
        }
        
        internal static string SymbolCpal {
            get {
                return ResourceManager.GetString("SymbolCpal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cpam.
        /// </summary>
        internal static string SymbolCpam {
            get {
                return ResourceManager.GetString("SymbolCpam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cpmd.
        /// </summary>
        internal static string SymbolCpmd {
            get {
                return ResourceManager.GetString("SymbolCpmd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to crpl.
        /// </summary>
        internal static string SymbolCrpl {
            get {
                return ResourceManager.GetString("SymbolCrpl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to csum.
        /// </summary>
        internal static string SymbolCsum {
            get {
                return ResourceManager.GetString("SymbolCsum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ctcl.
        /// </summary>
        internal static string SymbolCtcl {
            get {
                return ResourceManager.GetString("SymbolCtcl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ctdn.
        /// </summary>
        internal static string SymbolCtdn {
            get {
                return ResourceManager.GetString("SymbolCtdn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ctf2.
        /// </summary>
        internal static string SymbolCtf2 {
            get {
                return ResourceManager.GetString("SymbolCtf2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ctlf.
        /// </summary>
        internal static string SymbolCtlf {
            get {
                return ResourceManager.GetString("SymbolCtlf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ctnm.
        /// </summary>
        internal static string SymbolCtnm {
            get {
                return ResourceManager.GetString("SymbolCtnm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cts1.
        /// </summary>
        internal static string SymbolCts1 {
            get {
                return ResourceManager.GetString("SymbolCts1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cts2.
        /// </summary>
        internal static string SymbolCts2 {
            get {
                return ResourceManager.GetString("SymbolCts2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cts3.
        /// </summary>
        internal static string SymbolCts3 {
            get {
                return ResourceManager.GetString("SymbolCts3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cts4.
        /// </summary>
        internal static string SymbolCts4 {
            get {
                return ResourceManager.GetString("SymbolCts4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cver.
        /// </summary>
        internal static string SymbolCver {
            get {
                return ResourceManager.GetString("SymbolCver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dadc.
        /// </summary>
        internal static string SymbolDadc {
            get {
                return ResourceManager.GetString("SymbolDadc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dbps.
        /// </summary>
        internal static string SymbolDbps {
            get {
                return ResourceManager.GetString("SymbolDbps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dc11.
        /// </summary>
        internal static string SymbolDc11 {
            get {
                return ResourceManager.GetString("SymbolDc11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dc12.
        /// </summary>
        internal static string SymbolDc12 {
            get {
                return ResourceManager.GetString("SymbolDc12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dc13.
        /// </summary>
        internal static string SymbolDc13 {
            get {
                return ResourceManager.GetString("SymbolDc13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dc21.
        /// </summary>
        internal static string SymbolDc21 {
            get {
                return ResourceManager.GetString("SymbolDc21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dc22.
        /// </summary>
        internal static string SymbolDc22 {
            get {
                return ResourceManager.GetString("SymbolDc22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dc23.
        /// </summary>
        internal static string SymbolDc23 {
            get {
                return ResourceManager.GetString("SymbolDc23", resourceCulture);
            }
        }
        
        internal static string SymbolDcet {
            get {
                return ResourceManager.GetString("SymbolDcet", resourceCulture);
            }
        }
        
        internal static string SymbolDcmd {
            get {
                return ResourceManager.GetString("SymbolDcmd", resourceCulture);
            }
        }
        
        internal static string SymbolDeld {
            get {
                return ResourceManager.GetString("SymbolDeld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dev0.
        /// </summary>
        internal static string SymbolDev0 {
            get {
                return ResourceManager.GetString("SymbolDev0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dev1.
        /// </summary>
        internal static string SymbolDev1 {
            get {
                return ResourceManager.GetString("SymbolDev1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dev2.
        /// </summary>
        internal static string SymbolDev2 {
            get {
                return ResourceManager.GetString("SymbolDev2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dev3.
        /// </summary>
        internal static string SymbolDev3 {
            get {
                return ResourceManager.GetString("SymbolDev3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dev4.
        /// </summary>
        internal static string SymbolDev4 {
            get {
                return ResourceManager.GetString("SymbolDev4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dev5.
        /// </summary>
        internal static string SymbolDev5 {
            get {
                return ResourceManager.GetString("SymbolDev5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dev6.
        /// </summary>
        internal static string SymbolDev6 {
            get {
                return ResourceManager.GetString("SymbolDev6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dev7.
        /// </summary>
        internal static string SymbolDev7 {
            get {
                return ResourceManager.GetString("SymbolDev7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dev8.
        /// </summary>
        internal static string SymbolDev8 {
            get {
                return ResourceManager.GetString("SymbolDev8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dev9.
        /// </summary>
        internal static string SymbolDev9 {
            get {
                return ResourceManager.GetString("SymbolDev9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to deva.
        /// </summary>
        internal static string SymbolDeva {
            get {
                return ResourceManager.GetString("SymbolDeva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to devb.
        /// </summary>
        internal static string SymbolDevb {
            get {
                return ResourceManager.GetString("SymbolDevb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to devc.
        /// </summary>
        internal static string SymbolDevc {
            get {
                return ResourceManager.GetString("SymbolDevc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to devd.
        /// </summary>
        internal static string SymbolDevd {
            get {
                return ResourceManager.GetString("SymbolDevd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to deve.
        /// </summary>
        internal static string SymbolDeve {
            get {
                return ResourceManager.GetString("SymbolDeve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to devf.
        /// </summary>
        internal static string SymbolDevf {
            get {
                return ResourceManager.GetString("SymbolDevf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to devh.
        /// </summary>
        internal static string SymbolDevh {
            get {
                return ResourceManager.GetString("SymbolDevh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to devi.
        /// </summary>
        internal static string SymbolDevi {
            get {
                return ResourceManager.GetString("SymbolDevi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to devl.
        /// </summary>
        internal static string SymbolDevl {
            get {
                return ResourceManager.GetString("SymbolDevl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dfgw.
        /// </summary>
        internal static string SymbolDfgw {
            get {
                return ResourceManager.GetString("SymbolDfgw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to diag.
        /// </summary>
        internal static string SymbolDiag {
            get {
                return ResourceManager.GetString("SymbolDiag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dipm.
        /// </summary>
        internal static string SymbolDipm {
            get {
                return ResourceManager.GetString("SymbolDipm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dnnm.
        /// </summary>
        internal static string SymbolDnnm {
            get {
                return ResourceManager.GetString("SymbolDnnm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dopm.
        /// </summary>
        internal static string SymbolDopm {
            get {
                return ResourceManager.GetString("SymbolDopm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dpow.
        /// </summary>
        internal static string SymbolDpow {
            get {
                return ResourceManager.GetString("SymbolDpow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to drfh.
        /// </summary>
        internal static string SymbolDrfh {
            get {
                return ResourceManager.GetString("SymbolDrfh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to drg1.
        /// </summary>
        internal static string SymbolDrg1 {
            get {
                return ResourceManager.GetString("SymbolDrg1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to drge.
        /// </summary>
        internal static string SymbolDrge {
            get {
                return ResourceManager.GetString("SymbolDrge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dri1.
        /// </summary>
        internal static string SymbolDri1 {
            get {
                return ResourceManager.GetString("SymbolDri1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dri2.
        /// </summary>
        internal static string SymbolDri2 {
            get {
                return ResourceManager.GetString("SymbolDri2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to drst.
        /// </summary>
        internal static string SymbolDrst {
            get {
                return ResourceManager.GetString("SymbolDrst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dss1.
        /// </summary>
        internal static string SymbolDss1 {
            get {
                return ResourceManager.GetString("SymbolDss1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dss2.
        /// </summary>
        internal static string SymbolDss2 {
            get {
                return ResourceManager.GetString("SymbolDss2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dsse.
        /// </summary>
        internal static string SymbolDsse {
            get {
                return ResourceManager.GetString("SymbolDsse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dsz0.
        /// </summary>
        internal static string SymbolDsz0 {
            get {
                return ResourceManager.GetString("SymbolDsz0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dsz1.
        /// </summary>
        internal static string SymbolDsz1 {
            get {
                return ResourceManager.GetString("SymbolDsz1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dtql.
        /// </summary>
        internal static string SymbolDtql {
            get {
                return ResourceManager.GetString("SymbolDtql", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dvcm.
        /// </summary>
        internal static string SymbolDvcm {
            get {
                return ResourceManager.GetString("SymbolDvcm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ean0.
        /// </summary>
        internal static string SymbolEan0 {
            get {
                return ResourceManager.GetString("SymbolEan0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ecnm.
        /// </summary>
        internal static string SymbolEcnm {
            get {
                return ResourceManager.GetString("SymbolEcnm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ecnt.
        /// </summary>
        internal static string SymbolEcnt {
            get {
                return ResourceManager.GetString("SymbolEcnt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to einm.
        /// </summary>
        internal static string SymbolEinm {
            get {
                return ResourceManager.GetString("SymbolEinm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to emwt.
        /// </summary>
        internal static string SymbolEmwt {
            get {
                return ResourceManager.GetString("SymbolEmwt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to epls.
        /// </summary>
        internal static string SymbolEpls {
            get {
                return ResourceManager.GetString("SymbolEpls", resourceCulture);
            }
        }
    }
}
