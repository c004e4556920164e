using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers "WebColumnVisibilityChangedEventArgs", a wrapper whose Detail holds the
    /// visibility-changed detail. That detail's metadata is registered as a dependency.
    /// </summary>
    public class WebColumnVisibilityChangedEventArgsDescriptionMetadata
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
            // returns at the check above without registering the detail again.
            context.MarkSeen(_metadata);

            WebColumnVisibilityChangedEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnVisibilityChangedEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebColumnVisibilityChangedEventArgsDetail";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnVisibilityChangedEventArgs", () =>
            {
                return new WebColumnVisibilityChangedEventArgsDescription();
            });
            // Uses the same name as the constructor registration and the Type property. Keep all
            // three in step.
            context.Register("WebColumnVisibilityChangedEventArgs", _metadata);
        }
    }
    [DontHide]
    [DontObfuscate]
    public class WebColumnVisibilityChangedEventArgsDescription : Description {
        WebColumnVisibilityChangedEventArgsDetailDescription _detail;
        public virtual string Type { get { return "WebColumnVisibilityChangedEventArgs"; } }
        public WebColumnVisibilityChangedEventArgsDescription() { }
        [ClientName("detail")]
        public WebColumnVisibilityChangedEventArgsDetailDescription Detail
        {
            get { return this._detail; }
            set {
                this._detail = value;
                // Assigning null also marks Detail dirty.
                MarkDirty(nameof(Detail));
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        /// <summary>
        /// Matches the __qualifiedNameTS entry, ColumnVisibilityChangedEventArgs.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnVisibilityChangedEventArgs";
    }
}
