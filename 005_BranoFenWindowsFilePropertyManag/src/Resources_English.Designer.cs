namespace BranoFen.Windows.FilePropertyManagement {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources_English {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources_English() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BranoFen.Windows.FilePropertyManagement.Resources_English", typeof(Resources_English).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべてについて、現在のスレッドの CurrentUICulture プロパティを
        ///   オーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   21600 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CategoryRegistrationError {
            get {
                return ResourceManager.GetString("CategoryRegistrationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21501 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorMessageError {
            get {
                return ResourceManager.GetString("ErrorMessageError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21300 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FileFormatError {
            get {
                return ResourceManager.GetString("FileFormatError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21500 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FileReadError {
            get {
                return ResourceManager.GetString("FileReadError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21200 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FileWasNotFoundError {
            get {
                return ResourceManager.GetString("FileWasNotFoundError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21700 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FileWriteError {
            get {
                return ResourceManager.GetString("FileWriteError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21601 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NoMatchIndexError {
            get {
                return ResourceManager.GetString("NoMatchIndexError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21602 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NoMatchLanguageError {
            get {
                return ResourceManager.GetString("NoMatchLanguageError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21400 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NoPropertyRegistrationError {
            get {
                return ResourceManager.GetString("NoPropertyRegistrationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21603 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PropertyError {
            get {
                return ResourceManager.GetString("PropertyError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21901 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RegistryReadError {
            get {
                return ResourceManager.GetString("RegistryReadError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21800 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchFileError {
            get {
                return ResourceManager.GetString("SearchFileError", resourceCulture);
            }
        }
    }
}
