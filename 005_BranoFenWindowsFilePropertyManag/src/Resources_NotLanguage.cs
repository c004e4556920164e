namespace BranoFen.Windows.FilePropertyManagement {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは ResGen または Visual Studio のようなツールを使用して StronglyTypedResourceBuilder
    // クラスから自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直してください。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources_NotLanguage {
        
        /// <summary>
        /// Created lazily on the first access and shared from then on. Without locking, two threads
        /// may each create one, and the last assignment stands.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// While this is null, GetString uses the thread's CurrentUICulture for the lookup.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources_NotLanguage() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals skips any overloaded equality, so the check is only against the
                // null reference.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name has to match the embedded .resources name, namespace plus
                    // class, or every lookup fails at run time.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BranoFen.Windows.FilePropertyManagement.Resources_NotLanguage", typeof(Resources_NotLanguage).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   リソースマネージャーが、現在のスレッドの CurrentUICulture プロパティを使用して、このクラスに
        ///   よって実行されるすべてのリソース検索を変更する必要があるように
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
        ///   &quot;No.,カテゴリ名,カテゴリ種別,カテゴリ説明,優先度,登録日時&quot; のような、厳密に型指定された文字列のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string CategoryNameHeader {
            get {
                // Returns null if the key is missing from the resource file.
                return ResourceManager.GetString("CategoryNameHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;yyyyMMdd&quot; のような、厳密に型指定された文字列のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string DateFormat {
            get {
                // A DateTime format pattern, for example turning 5 March 2024 into "20240305".
                return ResourceManager.GetString("DateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;*&quot; のような、厳密に型指定された文字列のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchExtension {
            get {
                return ResourceManager.GetString("SearchExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &quot;*.{0}&quot; のような、厳密に型指定された文字列のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchExtensionFormat {
            // A composite format string: passing "xml" as {0} gives "*.xml".
            get {
                return ResourceManager.GetString("SearchExtensionFormat", resourceCulture);
            }
        }
    }
}
