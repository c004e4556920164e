namespace TeachingSoftware.Properties {
    
    
    public partial class ResourceJapanese {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourceJapanese() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TeachingSoftware.Properties.ResourceJapanese", typeof(ResourceJapanese).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべての検索リソースの現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string MessageRecoveryCodeWrongTooManyTimes {
            get {
                return ResourceManager.GetString("MessageRecoveryCodeWrongTooManyTimes", resourceCulture);
            }
        }
        
        public static string MessageRecoveryCodeIsUnsetedOrDisabled {
            get {
                return ResourceManager.GetString("MessageRecoveryCodeIsUnsetedOrDisabled", resourceCulture);
            }
        }
        
        public static string MessageRecoveryCodeWrongTooManyTimesTryAgainLater {
            get {
                return ResourceManager.GetString("MessageRecoveryCodeWrongTooManyTimesTryAgainLater", resourceCulture);
            }
        }
        
        public static string MessageRecoveryCodeRequirements {
            get {
                return ResourceManager.GetString("MessageRecoveryCodeRequirements", resourceCulture);
            }
        }
        
        public static string ReturnToHome {
            get {
                return ResourceManager.GetString("ReturnToHome", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0078 {
            get {
                return ResourceManager.GetString("AlarmNameCode0078", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0079 {
            get {
                return ResourceManager.GetString("AlarmNameCode0079", resourceCulture);
            }
        }
        
        public static string AlarmNameCode007A {
            get {
                return ResourceManager.GetString("AlarmNameCode007A", resourceCulture);
            }
        }
        
        public static string AlarmNameCode007B {
            get {
                return ResourceManager.GetString("AlarmNameCode007B", resourceCulture);
            }
        }
        
        public static string AlarmNameCode007C {
            get {
                return ResourceManager.GetString("AlarmNameCode007C", resourceCulture);
            }
        }
        
        public static string AlarmNameCode007F {
            get {
                return ResourceManager.GetString("AlarmNameCode007F", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0080 {
            get {
                return ResourceManager.GetString("AlarmNameCode0080", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0082 {
            get {
                return ResourceManager.GetString("AlarmNameCode0082", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0083 {
            get {
                return ResourceManager.GetString("AlarmNameCode0083", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0084 {
            get {
                return ResourceManager.GetString("AlarmNameCode0084", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0085 {
            get {
                return ResourceManager.GetString("AlarmNameCode0085", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0086 {
            get {
                return ResourceManager.GetString("AlarmNameCode0086", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0087 {
            get {
                return ResourceManager.GetString("AlarmNameCode0087", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0088 {
            get {
                return ResourceManager.GetString("AlarmNameCode0088", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0089 {
            get {
                return ResourceManager.GetString("AlarmNameCode0089", resourceCulture);
            }
        }
        
        public static string AlarmNameCode008A {
            get {
                return ResourceManager.GetString("AlarmNameCode008A", resourceCulture);
            }
        }
        
        public static string AlarmNameCode008B {
            get {
                return ResourceManager.GetString("AlarmNameCode008B", resourceCulture);
            }
        }
        
        public static string AlarmNameCode008C {
            get {
                return ResourceManager.GetString("AlarmNameCode008C", resourceCulture);
            }
        }
        
        public static string AlarmNameCode008D {
            get {
                return ResourceManager.GetString("AlarmNameCode008D", resourceCulture);
            }
        }
        
        public static string AlarmNameCode008E {
            get {
                return ResourceManager.GetString("AlarmNameCode008E", resourceCulture);
            }
        }
        
        public static string AlarmNameCode008F {
            get {
                return ResourceManager.GetString("AlarmNameCode008F", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0090 {
            get {
                return ResourceManager.GetString("AlarmNameCode0090", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0091 {
            get {
                return ResourceManager.GetString("AlarmNameCode0091", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0092 {
            get {
                return ResourceManager.GetString("AlarmNameCode0092", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0093 {
            get {
                return ResourceManager.GetString("AlarmNameCode0093", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0094 {
            get {
                return ResourceManager.GetString("AlarmNameCode0094", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0095 {
            get {
                return ResourceManager.GetString("AlarmNameCode0095", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0096 {
            get {
                return ResourceManager.GetString("AlarmNameCode0096", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0097 {
            get {
                return ResourceManager.GetString("AlarmNameCode0097", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0098 {
            get {
                return ResourceManager.GetString("AlarmNameCode0098", resourceCulture);
            }
        }
        
        public static string AlarmNameCode009A {
            get {
                return ResourceManager.GetString("AlarmNameCode009A", resourceCulture);
            }
        }
        
        public static string AlarmNameCode009B {
            get {
                return ResourceManager.GetString("AlarmNameCode009B", resourceCulture);
            }
        }
        
        public static string AlarmNameCode009C {
            get {
                return ResourceManager.GetString("AlarmNameCode009C", resourceCulture);
            }
        }
        
        public static string AlarmNameCode009D {
            get {
                return ResourceManager.GetString("AlarmNameCode009D", resourceCulture);
            }
        }
        
        public static string AlarmNameCode009E {
            get {
                return ResourceManager.GetString("AlarmNameCode009E", resourceCulture);
            }
        }
        
        public static string AlarmNameCode009F {
            get {
                return ResourceManager.GetString("AlarmNameCode009F", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00A0 {
            get {
                return ResourceManager.GetString("AlarmNameCode00A0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00A1 {
            get {
                return ResourceManager.GetString("AlarmNameCode00A1", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00A2 {
            get {
                return ResourceManager.GetString("AlarmNameCode00A2", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00A3 {
            get {
                return ResourceManager.GetString("AlarmNameCode00A3", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00A4 {
            get {
                return ResourceManager.GetString("AlarmNameCode00A4", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00A5 {
            get {
                return ResourceManager.GetString("AlarmNameCode00A5", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00A6 {
            get {
                return ResourceManager.GetString("AlarmNameCode00A6", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00A7 {
            get {
                return ResourceManager.GetString("AlarmNameCode00A7", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00A8 {
            get {
                return ResourceManager.GetString("AlarmNameCode00A8", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00A9 {
            get {
                return ResourceManager.GetString("AlarmNameCode00A9", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00AA {
            get {
                return ResourceManager.GetString("AlarmNameCode00AA", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00AB {
            get {
                return ResourceManager.GetString("AlarmNameCode00AB", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00AC {
            get {
                return ResourceManager.GetString("AlarmNameCode00AC", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00AD {
            get {
                return ResourceManager.GetString("AlarmNameCode00AD", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00AE {
            get {
                return ResourceManager.GetString("AlarmNameCode00AE", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00AF {
            get {
                return ResourceManager.GetString("AlarmNameCode00AF", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00B0 {
            get {
                return ResourceManager.GetString("AlarmNameCode00B0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00B1 {
            get {
                return ResourceManager.GetString("AlarmNameCode00B1", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00B2 {
            get {
                return ResourceManager.GetString("AlarmNameCode00B2", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00B3 {
            get {
                return ResourceManager.GetString("AlarmNameCode00B3", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00B4 {
            get {
                return ResourceManager.GetString("AlarmNameCode00B4", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00B5 {
            get {
                return ResourceManager.GetString("AlarmNameCode00B5", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00B6 {
            get {
                return ResourceManager.GetString("AlarmNameCode00B6", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00B7 {
            get {
                return ResourceManager.GetString("AlarmNameCode00B7", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00B8 {
            get {
                return ResourceManager.GetString("AlarmNameCode00B8", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00B9 {
            get {
                return ResourceManager.GetString("AlarmNameCode00B9", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00BA {
            get {
                return ResourceManager.GetString("AlarmNameCode00BA", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00BB {
            get {
                return ResourceManager.GetString("AlarmNameCode00BB", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00BC {
            get {
                return ResourceManager.GetString("AlarmNameCode00BC", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00BD {
            get {
                return ResourceManager.GetString("AlarmNameCode00BD", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00BE {
            get {
                return ResourceManager.GetString("AlarmNameCode00BE", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00BF {
            get {
                return ResourceManager.GetString("AlarmNameCode00BF", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00C0 {
            get {
                return ResourceManager.GetString("AlarmNameCode00C0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00C1 {
            get {
                return ResourceManager.GetString("AlarmNameCode00C1", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00C2 {
            get {
                return ResourceManager.GetString("AlarmNameCode00C2", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00C3 {
            get {
                return ResourceManager.GetString("AlarmNameCode00C3", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00C4 {
            get {
                return ResourceManager.GetString("AlarmNameCode00C4", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00C5 {
            get {
                return ResourceManager.GetString("AlarmNameCode00C5", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00C6 {
            get {
                return ResourceManager.GetString("AlarmNameCode00C6", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00C7 {
            get {
                return ResourceManager.GetString("AlarmNameCode00C7", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00C8 {
            get {
                return ResourceManager.GetString("AlarmNameCode00C8", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00C9 {
            get {
                return ResourceManager.GetString("AlarmNameCode00C9", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00CA {
            get {
                return ResourceManager.GetString("AlarmNameCode00CA", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00CB {
            get {
                return ResourceManager.GetString("AlarmNameCode00CB", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00CC {
            get {
                return ResourceManager.GetString("AlarmNameCode00CC", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00CD {
            get {
                return ResourceManager.GetString("AlarmNameCode00CD", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00CE {
            get {
                return ResourceManager.GetString("AlarmNameCode00CE", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00CF {
            get {
                return ResourceManager.GetString("AlarmNameCode00CF", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00D0 {
            get {
                return ResourceManager.GetString("AlarmNameCode00D0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00D1 {
            get {
                return ResourceManager.GetString("AlarmNameCode00D1", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00D2 {
            get {
                return ResourceManager.GetString("AlarmNameCode00D2", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00D3 {
            get {
                return ResourceManager.GetString("AlarmNameCode00D3", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00D4 {
            get {
                return ResourceManager.GetString("AlarmNameCode00D4", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00D5 {
            get {
                return ResourceManager.GetString("AlarmNameCode00D5", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00D6 {
            get {
                return ResourceManager.GetString("AlarmNameCode00D6", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00D7 {
            get {
                return ResourceManager.GetString("AlarmNameCode00D7", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00D8 {
            get {
                return ResourceManager.GetString("AlarmNameCode00D8", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00D9 {
            get {
                return ResourceManager.GetString("AlarmNameCode00D9", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00DA {
            get {
                return ResourceManager.GetString("AlarmNameCode00DA", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00DB {
            get {
                return ResourceManager.GetString("AlarmNameCode00DB", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00DC {
            get {
                return ResourceManager.GetString("AlarmNameCode00DC", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00DD {
            get {
                return ResourceManager.GetString("AlarmNameCode00DD", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00DE {
            get {
                return ResourceManager.GetString("AlarmNameCode00DE", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00DF {
            get {
                return ResourceManager.GetString("AlarmNameCode00DF", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00E0 {
            get {
                return ResourceManager.GetString("AlarmNameCode00E0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00E1 {
            get {
                return ResourceManager.GetString("AlarmNameCode00E1", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00E2 {
            get {
                return ResourceManager.GetString("AlarmNameCode00E2", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00E3 {
            get {
                return ResourceManager.GetString("AlarmNameCode00E3", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00E4 {
            get {
                return ResourceManager.GetString("AlarmNameCode00E4", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00E5 {
            get {
                return ResourceManager.GetString("AlarmNameCode00E5", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00E6 {
            get {
                return ResourceManager.GetString("AlarmNameCode00E6", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00E7 {
            get {
                return ResourceManager.GetString("AlarmNameCode00E7", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00E8 {
            get {
                return ResourceManager.GetString("AlarmNameCode00E8", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00E9 {
            get {
                return ResourceManager.GetString("AlarmNameCode00E9", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00EA {
            get {
                return ResourceManager.GetString("AlarmNameCode00EA", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00EB {
            get {
                return ResourceManager.GetString("AlarmNameCode00EB", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00EC {
            get {
                return ResourceManager.GetString("AlarmNameCode00EC", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00ED {
            get {
                return ResourceManager.GetString("AlarmNameCode00ED", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00EE {
            get {
                return ResourceManager.GetString("AlarmNameCode00EE", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00EF {
            get {
                return ResourceManager.GetString("AlarmNameCode00EF", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00F0 {
            get {
                return ResourceManager.GetString("AlarmNameCode00F0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00F1 {
            get {
                return ResourceManager.GetString("AlarmNameCode00F1", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00F2 {
            get {
                return ResourceManager.GetString("AlarmNameCode00F2", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00F3 {
            get {
                return ResourceManager.GetString("AlarmNameCode00F3", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00F4 {
            get {
                return ResourceManager.GetString("AlarmNameCode00F4", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00F5 {
            get {
                return ResourceManager.GetString("AlarmNameCode00F5", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00F6 {
            get {
                return ResourceManager.GetString("AlarmNameCode00F6", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00F7 {
            get {
                return ResourceManager.GetString("AlarmNameCode00F7", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00F8 {
            get {
                return ResourceManager.GetString("AlarmNameCode00F8", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00F9 {
            get {
                return ResourceManager.GetString("AlarmNameCode00F9", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00FA {
            get {
                return ResourceManager.GetString("AlarmNameCode00FA", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00FB {
            get {
                return ResourceManager.GetString("AlarmNameCode00FB", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00FC {
            get {
                return ResourceManager.GetString("AlarmNameCode00FC", resourceCulture);
            }
        }
        
        public static string AlarmNameCode00FD {
            get {
                return ResourceManager.GetString("AlarmNameCode00FD", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0842 {
            get {
                return ResourceManager.GetString("AlarmNameCode0842", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0843 {
            get {
                return ResourceManager.GetString("AlarmNameCode0843", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0848 {
            get {
                return ResourceManager.GetString("AlarmNameCode0848", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0849 {
            get {
                return ResourceManager.GetString("AlarmNameCode0849", resourceCulture);
            }
        }
        
        public static string AlarmNameCode084A {
            get {
                return ResourceManager.GetString("AlarmNameCode084A", resourceCulture);
            }
        }
        
        public static string AlarmNameCode084B {
            get {
                return ResourceManager.GetString("AlarmNameCode084B", resourceCulture);
            }
        }
        
        public static string AlarmNameCode084C {
            get {
                return ResourceManager.GetString("AlarmNameCode084C", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0850 {
            get {
                return ResourceManager.GetString("AlarmNameCode0850", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0855 {
            get {
                return ResourceManager.GetString("AlarmNameCode0855", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0860 {
            get {
                return ResourceManager.GetString("AlarmNameCode0860", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0861 {
            get {
                return ResourceManager.GetString("AlarmNameCode0861", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0862 {
            get {
                return ResourceManager.GetString("AlarmNameCode0862", resourceCulture);
            }
        }
        
        public static string AlarmNameCode086A {
            get {
                return ResourceManager.GetString("AlarmNameCode086A", resourceCulture);
            }
        }
        
        public static string AlarmNameCode086B {
            get {
                return ResourceManager.GetString("AlarmNameCode086B", resourceCulture);
            }
        }
        
        public static string AlarmNameCode086C {
            get {
                return ResourceManager.GetString("AlarmNameCode086C", resourceCulture);
            }
        }
        
        public static string AlarmNameCode086D {
            get {
                return ResourceManager.GetString("AlarmNameCode086D", resourceCulture);
            }
        }
        
        public static string AlarmNameCode086E {
            get {
                return ResourceManager.GetString("AlarmNameCode086E", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0870 {
            get {
                return ResourceManager.GetString("AlarmNameCode0870", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0871 {
            get {
                return ResourceManager.GetString("AlarmNameCode0871", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0872 {
            get {
                return ResourceManager.GetString("AlarmNameCode0872", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0873 {
            get {
                return ResourceManager.GetString("AlarmNameCode0873", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0880 {
            get {
                return ResourceManager.GetString("AlarmNameCode0880", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0881 {
            get {
                return ResourceManager.GetString("AlarmNameCode0881", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0890 {
            get {
                return ResourceManager.GetString("AlarmNameCode0890", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0891 {
            get {
                return ResourceManager.GetString("AlarmNameCode0891", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0892 {
            get {
                return ResourceManager.GetString("AlarmNameCode0892", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0893 {
            get {
                return ResourceManager.GetString("AlarmNameCode0893", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0894 {
            get {
                return ResourceManager.GetString("AlarmNameCode0894", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0895 {
            get {
                return ResourceManager.GetString("AlarmNameCode0895", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0896 {
            get {
                return ResourceManager.GetString("AlarmNameCode0896", resourceCulture);
            }
        }
        
        public static string AlarmNameCode089A {
            get {
                return ResourceManager.GetString("AlarmNameCode089A", resourceCulture);
            }
        }
        
        public static string AlarmNameCode089B {
            get {
                return ResourceManager.GetString("AlarmNameCode089B", resourceCulture);
            }
        }
        
        public static string AlarmNameCode089C {
            get {
                return ResourceManager.GetString("AlarmNameCode089C", resourceCulture);
            }
        }
        
        public static string AlarmNameCode089D {
            get {
                return ResourceManager.GetString("AlarmNameCode089D", resourceCulture);
            }
        }
        
        public static string AlarmNameCode089E {
            get {
                return ResourceManager.GetString("AlarmNameCode089E", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08A0 {
            get {
                return ResourceManager.GetString("AlarmNameCode08A0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08A1 {
            get {
                return ResourceManager.GetString("AlarmNameCode08A1", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08A2 {
            get {
                return ResourceManager.GetString("AlarmNameCode08A2", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08A3 {
            get {
                return ResourceManager.GetString("AlarmNameCode08A3", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08A6 {
            get {
                return ResourceManager.GetString("AlarmNameCode08A6", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08A7 {
            get {
                return ResourceManager.GetString("AlarmNameCode08A7", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08AA {
            get {
                return ResourceManager.GetString("AlarmNameCode08AA", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08AB {
            get {
                return ResourceManager.GetString("AlarmNameCode08AB", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08AC {
            get {
                return ResourceManager.GetString("AlarmNameCode08AC", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08AE {
            get {
                return ResourceManager.GetString("AlarmNameCode08AE", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08AF {
            get {
                return ResourceManager.GetString("AlarmNameCode08AF", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08B0 {
            get {
                return ResourceManager.GetString("AlarmNameCode08B0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08B9 {
            get {
                return ResourceManager.GetString("AlarmNameCode08B9", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08BA {
            get {
                return ResourceManager.GetString("AlarmNameCode08BA", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08BB {
            get {
                return ResourceManager.GetString("AlarmNameCode08BB", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08BC {
            get {
                return ResourceManager.GetString("AlarmNameCode08BC", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08BD {
            get {
                return ResourceManager.GetString("AlarmNameCode08BD", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08BE {
            get {
                return ResourceManager.GetString("AlarmNameCode08BE", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08BF {
            get {
                return ResourceManager.GetString("AlarmNameCode08BF", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08CA {
            get {
                return ResourceManager.GetString("AlarmNameCode08CA", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08D0 {
            get {
                return ResourceManager.GetString("AlarmNameCode08D0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08D1 {
            get {
                return ResourceManager.GetString("AlarmNameCode08D1", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08D2 {
            get {
                return ResourceManager.GetString("AlarmNameCode08D2", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08DC {
            get {
                return ResourceManager.GetString("AlarmNameCode08DC", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08DD {
            get {
                return ResourceManager.GetString("AlarmNameCode08DD", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08DE {
            get {
                return ResourceManager.GetString("AlarmNameCode08DE", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08DF {
            get {
                return ResourceManager.GetString("AlarmNameCode08DF", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08F0 {
            get {
                return ResourceManager.GetString("AlarmNameCode08F0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode08FA {
            get {
                return ResourceManager.GetString("AlarmNameCode08FA", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0E30 {
            get {
                return ResourceManager.GetString("AlarmNameCode0E30", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0E48 {
            get {
                return ResourceManager.GetString("AlarmNameCode0E48", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0E4E {
            get {
                return ResourceManager.GetString("AlarmNameCode0E4E", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0E4F {
            get {
                return ResourceManager.GetString("AlarmNameCode0E4F", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0E5C {
            get {
                return ResourceManager.GetString("AlarmNameCode0E5C", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0E5E {
            get {
                return ResourceManager.GetString("AlarmNameCode0E5E", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0E6B {
            get {
                return ResourceManager.GetString("AlarmNameCode0E6B", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0E81 {
            get {
                return ResourceManager.GetString("AlarmNameCode0E81", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0E83 {
            get {
                return ResourceManager.GetString("AlarmNameCode0E83", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0E9A {
            get {
                return ResourceManager.GetString("AlarmNameCode0E9A", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EA1 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EA1", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EA8 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EA8", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EAB {
            get {
                return ResourceManager.GetString("AlarmNameCode0EAB", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EB0 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EB0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EB1 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EB1", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EB2 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EB2", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EB3 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EB3", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EB4 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EB4", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EB8 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EB8", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EB9 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EB9", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EC0 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EC0", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EC1 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EC1", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EC5 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EC5", resourceCulture);
            }
        }
        
        public static string AlarmNameCode0EC8 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EC8", resourceCulture);
            }
        }
    }
}
