namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {

        public static string SystemParameterCategoryParameterDriverMonitoringFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryParameterDriverMonitoringFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryParameterGateway2OldFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryParameterGateway2OldFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryParameterGatewayFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryParameterGatewayFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryParameterGatewayOldFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryParameterGatewayOldFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryParameterHardwareMonitoringFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryParameterHardwareMonitoringFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryParameterProductGatewayFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryParameterProductGatewayFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryProductControllerFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryProductControllerFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryProductGatewayFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryProductGatewayFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryProductGatewayOldFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryProductGatewayOldFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryReferenceGatewayFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryReferenceGatewayFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryRegisterControlGatewayFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryRegisterControlGatewayFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryRegisterExtensionGatewayFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryRegisterExtensionGatewayFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryRegisterGatewayControlFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryRegisterGatewayControlFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryRobotLanguageFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryRobotLanguageFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategorySaveAreaForToolOldFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategorySaveAreaForToolOldFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategorySepPtAssignPortFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategorySepPtAssignPortFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryShipmentParametersFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryShipmentParametersFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryStatusGatewayFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryStatusGatewayFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategorySupportFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategorySupportFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategorySystemFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategorySystemFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryTablePositionFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryTablePositionFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryTablePressProgramFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryTablePressProgramFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryTypeAxisCotrolFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryTypeAxisCotrolFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryTypeAxisStatusOldFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryTypeAxisStatusOldFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryUnitFunctionSupportFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryUnitFunctionSupportFormat", resourceCulture);
            }
        }

        public static string SystemParameterCategoryUnitGatewayFormat {
            get {
                return ResourceManager.GetString("SystemParameterCategoryUnitGatewayFormat", resourceCulture);
            }
        }

        public static string SystemParameterNameA0ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA0ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA0TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA0TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA10ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA10ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA10TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA10TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA11ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA11ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA11TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA11TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA12ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA12ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA12TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA12TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA13ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA13ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA13TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA13TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA14ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA14ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA14TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA14TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA15ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA15ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA15TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA15TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA1ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA1ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA1TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA1TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA2ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA2ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA2TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA2TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA3ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA3ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA3TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA3TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA4ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA4ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA4TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA4TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA5ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA5ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA5TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA5TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA6ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA6ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA6TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA6TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA7ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA7ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA7TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA7TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA8ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA8ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA8TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA8TY", resourceCulture);
            }
        }

        public static string SystemParameterNameA9ST {
            get {
                return ResourceManager.GetString("SystemParameterNameA9ST", resourceCulture);
            }
        }

        public static string SystemParameterNameA9TY {
            get {
                return ResourceManager.GetString("SystemParameterNameA9TY", resourceCulture);
            }
        }

        public static string SystemParameterNameABMN {
            get {
                return ResourceManager.GetString("SystemParameterNameABMN", resourceCulture);
            }
        }

        public static string SystemParameterNameABTC {
            get {
                return ResourceManager.GetString("SystemParameterNameABTC", resourceCulture);
            }
        }

        public static string SystemParameterNameACCL {
            get {
                return ResourceManager.GetString("SystemParameterNameACCL", resourceCulture);
            }
        }

        public static string SystemParameterNameACMD {
            get {
                return ResourceManager.GetString("SystemParameterNameACMD", resourceCulture);
            }
        }

        public static string SystemParameterNameACOL {
            get {
                return ResourceManager.GetString("SystemParameterNameACOL", resourceCulture);
            }
        }

        public static string SystemParameterNameACRL {
            get {
                return ResourceManager.GetString("SystemParameterNameACRL", resourceCulture);
            }
        }

        public static string SystemParameterNameACS1 {
            get {
                return ResourceManager.GetString("SystemParameterNameACS1", resourceCulture);
            }
        }

        public static string SystemParameterNameACS2 {
            get {
                return ResourceManager.GetString("SystemParameterNameACS2", resourceCulture);
            }
        }

        public static string SystemParameterNameACS3 {
            get {
                return ResourceManager.GetString("SystemParameterNameACS3", resourceCulture);
            }
        }

        public static string SystemParameterNameACS4 {
            get {
                return ResourceManager.GetString("SystemParameterNameACS4", resourceCulture);
            }
        }

        public static string SystemParameterNameACTM {
            get {
                return ResourceManager.GetString("SystemParameterNameACTM", resourceCulture);
            }
        }

        public static string SystemParameterNameADWT {
            get {
                return ResourceManager.GetString("SystemParameterNameADWT", resourceCulture);
            }
        }

        public static string SystemParameterNameAEMC {
            get {
                return ResourceManager.GetString("SystemParameterNameAEMC", resourceCulture);
            }
        }

        public static string SystemParameterNameAETC {
            get {
                return ResourceManager.GetString("SystemParameterNameAETC", resourceCulture);
            }
        }

        public static string SystemParameterNameAIOF {
            get {
                return ResourceManager.GetString("SystemParameterNameAIOF", resourceCulture);
            }
        }

        public static string SystemParameterNameAKID {
            get {
                return ResourceManager.GetString("SystemParameterNameAKID", resourceCulture);
            }
        }

        public static string SystemParameterNameALMC {
            get {
                return ResourceManager.GetString("SystemParameterNameALMC", resourceCulture);
            }
        }

        public static string SystemParameterNameALPG {
            get {
                return ResourceManager.GetString("SystemParameterNameALPG", resourceCulture);
            }
        }

        public static string SystemParameterNameALPT {
            get {
                return ResourceManager.GetString("SystemParameterNameALPT", resourceCulture);
            }
        }

        public static string SystemParameterNameALSN {
            get {
                return ResourceManager.GetString("SystemParameterNameALSN", resourceCulture);
            }
        }

        public static string SystemParameterNameAN00 {
            get {
                return ResourceManager.GetString("SystemParameterNameAN00", resourceCulture);
            }
        }

        public static string SystemParameterNameAN01 {
            get {
                return ResourceManager.GetString("SystemParameterNameAN01", resourceCulture);
            }
        }

        public static string SystemParameterNameAN02 {
            get {
                return ResourceManager.GetString("SystemParameterNameAN02", resourceCulture);
            }
        }

        public static string SystemParameterNameAN03 {
            get {
                return ResourceManager.GetString("SystemParameterNameAN03", resourceCulture);
            }
        }

        public static string SystemParameterNameAN04 {
            get {
                return ResourceManager.GetString("SystemParameterNameAN04", resourceCulture);
            }
        }

        public static string SystemParameterNameAN05 {
            get {
                return ResourceManager.GetString("SystemParameterNameAN05", resourceCulture);
            }
        }

        public static string SystemParameterNameAN06 {
            get {
                return ResourceManager.GetString("SystemParameterNameAN06", resourceCulture);
            }
        }

        public static string SystemParameterNameAN07 {
            get {
                return ResourceManager.GetString("SystemParameterNameAN07", resourceCulture);
            }
        }

        public static string SystemParameterNameAN08 {
            get {
                return ResourceManager.GetString("SystemParameterNameAN08", resourceCulture);
            }
        }

        public static string SystemParameterNameAN09 {
            get {
                return ResourceManager.GetString("SystemParameterNameAN09", resourceCulture);
            }
        }

        public static string SystemParameterNameAN0A {
            get {
                return ResourceManager.GetString("SystemParameterNameAN0A", resourceCulture);
            }
        }

        public static string SystemParameterNameAN0B {
            get {
                return ResourceManager.GetString("SystemParameterNameAN0B", resourceCulture);
            }
        }

        public static string SystemParameterNameAN0C {
            get {
                return ResourceManager.GetString("SystemParameterNameAN0C", resourceCulture);
            }
        }

        public static string SystemParameterNameAN0D {
            get {
                return ResourceManager.GetString("SystemParameterNameAN0D", resourceCulture);
            }
        }

        public static string SystemParameterNameAN0E {
            get {
                return ResourceManager.GetString("SystemParameterNameAN0E", resourceCulture);
            }
        }

        public static string SystemParameterNameAN0F {
            get {
                return ResourceManager.GetString("SystemParameterNameAN0F", resourceCulture);
            }
        }

        public static string SystemParameterNameANA1 {
            get {
                return ResourceManager.GetString("SystemParameterNameANA1", resourceCulture);
            }
        }

        public static string SystemParameterNameANA2 {
            get {
                return ResourceManager.GetString("SystemParameterNameANA2", resourceCulture);
            }
        }

        public static string SystemParameterNameANA3 {
            get {
                return ResourceManager.GetString("SystemParameterNameANA3", resourceCulture);
            }
        }

        public static string SystemParameterNameAPA1 {
            get {
                return ResourceManager.GetString("SystemParameterNameAPA1", resourceCulture);
            }
        }

        public static string SystemParameterNameAPA2 {
            get {
                return ResourceManager.GetString("SystemParameterNameAPA2", resourceCulture);
            }
        }

        public static string SystemParameterNameARGC {
            get {
                return ResourceManager.GetString("SystemParameterNameARGC", resourceCulture);
            }
        }

        public static string SystemParameterNameARTC {
            get {
                return ResourceManager.GetString("SystemParameterNameARTC", resourceCulture);
            }
        }

        public static string SystemParameterNameAS01 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS01", resourceCulture);
            }
        }

        public static string SystemParameterNameAS02 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS02", resourceCulture);
            }
        }

        public static string SystemParameterNameAS03 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS03", resourceCulture);
            }
        }

        public static string SystemParameterNameAS04 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS04", resourceCulture);
            }
        }

        public static string SystemParameterNameAS05 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS05", resourceCulture);
            }
        }

        public static string SystemParameterNameAS06 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS06", resourceCulture);
            }
        }

        public static string SystemParameterNameAS07 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS07", resourceCulture);
            }
        }

        public static string SystemParameterNameAS08 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS08", resourceCulture);
            }
        }

        public static string SystemParameterNameAS09 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS09", resourceCulture);
            }
        }

        public static string SystemParameterNameAS10 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS10", resourceCulture);
            }
        }

        public static string SystemParameterNameAS11 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS11", resourceCulture);
            }
        }

        public static string SystemParameterNameAS12 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS12", resourceCulture);
            }
        }

        public static string SystemParameterNameAS13 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS13", resourceCulture);
            }
        }

        public static string SystemParameterNameAS14 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS14", resourceCulture);
            }
        }

        public static string SystemParameterNameAS15 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS15", resourceCulture);
            }
        }

        public static string SystemParameterNameAS16 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS16", resourceCulture);
            }
        }

        public static string SystemParameterNameAS17 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS17", resourceCulture);
            }
        }

        public static string SystemParameterNameAS18 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS18", resourceCulture);
            }
        }

        public static string SystemParameterNameAS19 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS19", resourceCulture);
            }
        }

        public static string SystemParameterNameAS20 {
            get {
                return ResourceManager.GetString("SystemParameterNameAS20", resourceCulture);
            }
        }

        public static string SystemParameterNameASO1 {
            get {
                return ResourceManager.GetString("SystemParameterNameASO1", resourceCulture);
            }
        }

        public static string SystemParameterNameASO2 {
            get {
                return ResourceManager.GetString("SystemParameterNameASO2", resourceCulture);
            }
        }

        public static string SystemParameterNameASO3 {
            get {
                return ResourceManager.GetString("SystemParameterNameASO3", resourceCulture);
            }
        }

        public static string SystemParameterNameAT00 {
            get {
                return ResourceManager.GetString("SystemParameterNameAT00", resourceCulture);
            }
        }

        public static string SystemParameterNameAT01 {
            get {
                return ResourceManager.GetString("SystemParameterNameAT01", resourceCulture);
            }
        }

        public static string SystemParameterNameAT02 {
            get {
                return ResourceManager.GetString("SystemParameterNameAT02", resourceCulture);
            }
        }

        public static string SystemParameterNameAT03 {
            get {
                return ResourceManager.GetString("SystemParameterNameAT03", resourceCulture);
            }
        }

        public static string SystemParameterNameAT04 {
            get {
                return ResourceManager.GetString("SystemParameterNameAT04", resourceCulture);
            }
        }

        public static string SystemParameterNameAT05 {
            get {
                return ResourceManager.GetString("SystemParameterNameAT05", resourceCulture);
            }
        }

        public static string SystemParameterNameAT06 {
            get {
                return ResourceManager.GetString("SystemParameterNameAT06", resourceCulture);
            }
        }

        public static string SystemParameterNameAT07 {
            get {
                return ResourceManager.GetString("SystemParameterNameAT07", resourceCulture);
            }
        }

        public static string SystemParameterNameAT08 {
            get {
                return ResourceManager.GetString("SystemParameterNameAT08", resourceCulture);
            }
        }

        public static string SystemParameterNameAT09 {
            get {
                return ResourceManager.GetString("SystemParameterNameAT09", resourceCulture);
            }
        }

        public static string SystemParameterNameAT0A {
            get {
                return ResourceManager.GetString("SystemParameterNameAT0A", resourceCulture);
            }
        }

        public static string SystemParameterNameAT0B {
            get {
                return ResourceManager.GetString("SystemParameterNameAT0B", resourceCulture);
            }
        }

        public static string SystemParameterNameAT0C {
            get {
                return ResourceManager.GetString("SystemParameterNameAT0C", resourceCulture);
            }
        }

        public static string SystemParameterNameAT0D {
            get {
                return ResourceManager.GetString("SystemParameterNameAT0D", resourceCulture);
            }
        }

        public static string SystemParameterNameAT0E {
            get {
                return ResourceManager.GetString("SystemParameterNameAT0E", resourceCulture);
            }
        }

        public static string SystemParameterNameAT0F {
            get {
                return ResourceManager.GetString("SystemParameterNameAT0F", resourceCulture);
            }
        }

        public static string SystemParameterNameATIJ {
            get {
                return ResourceManager.GetString("SystemParameterNameATIJ", resourceCulture);
            }
        }

        public static string SystemParameterNameATYP {
            get {
                return ResourceManager.GetString("SystemParameterNameATYP", resourceCulture);
            }
        }

        public static string SystemParameterNameAXS0 {
            get {
                return ResourceManager.GetString("SystemParameterNameAXS0", resourceCulture);
            }
        }

        public static string SystemParameterNameAXS1 {
            get {
                return ResourceManager.GetString("SystemParameterNameAXS1", resourceCulture);
            }
        }

        public static string SystemParameterNameAXS2 {
            get {
                return ResourceManager.GetString("SystemParameterNameAXS2", resourceCulture);
            }
        }

        public static string SystemParameterNameAXS3 {
            get {
                return ResourceManager.GetString("SystemParameterNameAXS3", resourceCulture);
            }
        }

        public static string SystemParameterNameAXS4 {
            get {
                return ResourceManager.GetString("SystemParameterNameAXS4", resourceCulture);
            }
        }

        public static string SystemParameterNameAXS5 {
            get {
                return ResourceManager.GetString("SystemParameterNameAXS5", resourceCulture);
            }
        }

        public static string SystemParameterNameAXS6 {
            get {
                return ResourceManager.GetString("SystemParameterNameAXS6", resourceCulture);
            }
        }

        public static string SystemParameterNameAXS7 {
            get {
                return ResourceManager.GetString("SystemParameterNameAXS7", resourceCulture);
            }
        }

        public static string SystemParameterNameAXS8 {
            get {
                return ResourceManager.GetString("SystemParameterNameAXS8", resourceCulture);
            }
        }

        public static string SystemParameterNameAXS9 {
            get {
                return ResourceManager.GetString("SystemParameterNameAXS9", resourceCulture);
            }
        }

        public static string SystemParameterNameAXSA {
            get {
                return ResourceManager.GetString("SystemParameterNameAXSA", resourceCulture);
            }
        }

        public static string SystemParameterNameAXSB {
            get {
                return ResourceManager.GetString("SystemParameterNameAXSB", resourceCulture);
            }
        }

        public static string SystemParameterNameAXSC {
            get {
                return ResourceManager.GetString("SystemParameterNameAXSC", resourceCulture);
            }
        }

        public static string SystemParameterNameAXSD {
            get {
                return ResourceManager.GetString("SystemParameterNameAXSD", resourceCulture);
            }
        }

        public static string SystemParameterNameAXSE {
            get {
                return ResourceManager.GetString("SystemParameterNameAXSE", resourceCulture);
            }
        }

        public static string SystemParameterNameAXSF {
            get {
                return ResourceManager.GetString("SystemParameterNameAXSF", resourceCulture);
            }
        }

        public static string SystemParameterNameBGI2 {
            get {
                return ResourceManager.GetString("SystemParameterNameBGI2", resourceCulture);
            }
        }

        public static string SystemParameterNameBGID {
            get {
                return ResourceManager.GetString("SystemParameterNameBGID", resourceCulture);
            }
        }

        public static string SystemParameterNameBISD {
            get {
                return ResourceManager.GetString("SystemParameterNameBISD", resourceCulture);
            }
        }

        public static string SystemParameterNameBISD1 {
            get {
                return ResourceManager.GetString("SystemParameterNameBISD1", resourceCulture);
            }
        }

        public static string SystemParameterNameBLNO {
            get {
                return ResourceManager.GetString("SystemParameterNameBLNO", resourceCulture);
            }
        }

        public static string SystemParameterNameBLNO1 {
            get {
                return ResourceManager.GetString("SystemParameterNameBLNO1", resourceCulture);
            }
        }

        public static string SystemParameterNameBRDT {
            get {
                return ResourceManager.GetString("SystemParameterNameBRDT", resourceCulture);
            }
        }

        public static string SystemParameterNameBRS2 {
            get {
                return ResourceManager.GetString("SystemParameterNameBRS2", resourceCulture);
            }
        }

        public static string SystemParameterNameBRSL {
            get {
                return ResourceManager.GetString("SystemParameterNameBRSL", resourceCulture);
            }
        }

        public static string SystemParameterNameBTYP {
            get {
                return ResourceManager.GetString("SystemParameterNameBTYP", resourceCulture);
            }
        }

        public static string SystemParameterNameBUDO {
            get {
                return ResourceManager.GetString("SystemParameterNameBUDO", resourceCulture);
            }
        }

        public static string SystemParameterNameBUFL {
            get {
                return ResourceManager.GetString("SystemParameterNameBUFL", resourceCulture);
            }
        }

        public static string SystemParameterNameBUIC {
            get {
                return ResourceManager.GetString("SystemParameterNameBUIC", resourceCulture);
            }
        }

        public static string SystemParameterNameBUPC {
            get {
                return ResourceManager.GetString("SystemParameterNameBUPC", resourceCulture);
            }
        }

        public static string SystemParameterNameBUVE {
            get {
                return ResourceManager.GetString("SystemParameterNameBUVE", resourceCulture);
            }
        }

        public static string SystemParameterNameCAOL {
            get {
                return ResourceManager.GetString("SystemParameterNameCAOL", resourceCulture);
            }
        }

        public static string SystemParameterNameCATC {
            get {
                return ResourceManager.GetString("SystemParameterNameCATC", resourceCulture);
            }
        }

        public static string SystemParameterNameCBLL {
            get {
                return ResourceManager.GetString("SystemParameterNameCBLL", resourceCulture);
            }
        }

        public static string SystemParameterNameCBLM {
            get {
                return ResourceManager.GetString("SystemParameterNameCBLM", resourceCulture);
            }
        }

        public static string SystemParameterNameCCD0 {
            get {
                return ResourceManager.GetString("SystemParameterNameCCD0", resourceCulture);
            }
        }

        public static string SystemParameterNameCCD1 {
            get {
                return ResourceManager.GetString("SystemParameterNameCCD1", resourceCulture);
            }
        }

        public static string SystemParameterNameCCD2 {
            get {
                return ResourceManager.GetString("SystemParameterNameCCD2", resourceCulture);
            }
        }

        public static string SystemParameterNameCCD3 {
            get {
                return ResourceManager.GetString("SystemParameterNameCCD3", resourceCulture);
            }
        }

        public static string SystemParameterNameCCD4 {
            get {
                return ResourceManager.GetString("SystemParameterNameCCD4", resourceCulture);
            }
        }

        public static string SystemParameterNameCCD5 {
            get {
                return ResourceManager.GetString("SystemParameterNameCCD5", resourceCulture);
            }
        }

        public static string SystemParameterNameCCD6 {
            get {
                return ResourceManager.GetString("SystemParameterNameCCD6", resourceCulture);
            }
        }

        public static string SystemParameterNameCCD7 {
            get {
                return ResourceManager.GetString("SystemParameterNameCCD7", resourceCulture);
            }
        }

        public static string SystemParameterNameCCD8 {
            get {
                return ResourceManager.GetString("SystemParameterNameCCD8", resourceCulture);
            }
        }

        public static string SystemParameterNameCCD9 {
            get {
                return ResourceManager.GetString("SystemParameterNameCCD9", resourceCulture);
            }
        }

        public static string SystemParameterNameCCDA {
            get {
                return ResourceManager.GetString("SystemParameterNameCCDA", resourceCulture);
            }
        }

        public static string SystemParameterNameCCDB {
            get {
                return ResourceManager.GetString("SystemParameterNameCCDB", resourceCulture);
            }
        }

        public static string SystemParameterNameCCDC {
            get {
                return ResourceManager.GetString("SystemParameterNameCCDC", resourceCulture);
            }
        }

        public static string SystemParameterNameCCDD {
            get {
                return ResourceManager.GetString("SystemParameterNameCCDD", resourceCulture);
            }
        }

        public static string SystemParameterNameCCDE {
            get {
                return ResourceManager.GetString("SystemParameterNameCCDE", resourceCulture);
            }
        }

        public static string SystemParameterNameCCDF {
            get {
                return ResourceManager.GetString("SystemParameterNameCCDF", resourceCulture);
            }
        }

        public static string SystemParameterNameCDB1 {
            get {
                return ResourceManager.GetString("SystemParameterNameCDB1", resourceCulture);
            }
        }

        public static string SystemParameterNameCDB2 {
            get {
                return ResourceManager.GetString("SystemParameterNameCDB2", resourceCulture);
            }
        }

        public static string SystemParameterNameCDB3 {
            get {
                return ResourceManager.GetString("SystemParameterNameCDB3", resourceCulture);
            }
        }

        public static string SystemParameterNameCDC1 {
            get {
                return ResourceManager.GetString("SystemParameterNameCDC1", resourceCulture);
            }
        }

        public static string SystemParameterNameCDC2 {
            get {
                return ResourceManager.GetString("SystemParameterNameCDC2", resourceCulture);
            }
        }

        public static string SystemParameterNameCDC3 {
            get {
                return ResourceManager.GetString("SystemParameterNameCDC3", resourceCulture);
            }
        }

        public static string SystemParameterNameCDD1 {
            get {
                return ResourceManager.GetString("SystemParameterNameCDD1", resourceCulture);
            }
        }

        public static string SystemParameterNameCDD2 {
            get {
                return ResourceManager.GetString("SystemParameterNameCDD2", resourceCulture);
            }
        }

        public static string SystemParameterNameCDD3 {
            get {
                return ResourceManager.GetString("SystemParameterNameCDD3", resourceCulture);
            }
        }

        public static string SystemParameterNameCDEN {
            get {
                return ResourceManager.GetString("SystemParameterNameCDEN", resourceCulture);
            }
        }

        public static string SystemParameterNameCLBT {
            get {
                return ResourceManager.GetString("SystemParameterNameCLBT", resourceCulture);
            }
        }

        public static string SystemParameterNameCLD0 {
            get {
                return ResourceManager.GetString("SystemParameterNameCLD0", resourceCulture);
            }
        }
    }
}
