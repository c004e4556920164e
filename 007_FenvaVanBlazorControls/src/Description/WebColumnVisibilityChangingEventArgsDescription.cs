using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers "WebColumnVisibilityChangingEventArgs", the wrapper for the visibility-changing
    /// detail. The detail is registered as a dependency.
    /// </summary>
    public class WebColumnVisibilityChangingEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            // Marked before the detail is registered. A repeated call for the same context then
            // skips the dependency.
            context.MarkSeen(_metadata);

            WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnVisibilityChangingEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebColumnVisibilityChangingEventArgsDetail";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnVisibilityChangingEventArgs", () =>
            {
                return new WebColumnVisibilityChangingEventArgsDescription();
            });
            // Uses the same name as the constructor registration and the Type property. Keep all
            // three in step.
            context.Register("WebColumnVisibilityChangingEventArgs", _metadata);
        }
    }
    [DontHide]
    [DontObfuscate]
    public class WebColumnVisibilityChangingEventArgsDescription : Description {
        WebColumnVisibilityChangingEventArgsDetailDescription _detail;
        /// <summary>
        /// Virtual rather than override, because this class derives from Description directly.
        /// </summary>
        public virtual string Type { get { return "WebColumnVisibilityChangingEventArgs"; } }
        public WebColumnVisibilityChangingEventArgsDescription() { }
        [ClientName("detail")]
        public WebColumnVisibilityChangingEventArgsDetailDescription Detail
        {
            get { return this._detail; }
            set {
                this._detail = value;
                MarkDirty(nameof(Detail));
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        /// <summary>
        /// Matches the __qualifiedNameTS entry, ColumnVisibilityChangingEventArgs.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnVisibilityChangingEventArgs";
    }
}
