using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers "WebColumnToggledEventArgs". That name must stay the same in both calls in
    /// Register and in the Type property.
    /// </summary>
    public class WebColumnToggledEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Only the dependency registration below is skipped. Register still adds the
            // constructor and the metadata for a context that has already seen this type.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);

            WebColumnToggledEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ColumnToggledEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Detail is declared as the exported detail type, which is why the detail's metadata
            // is registered as a dependency above.
            metadata["Detail"] = "ExportedType:WebColumnToggledEventArgsDetail";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnToggledEventArgs", () =>
            {
                return new WebColumnToggledEventArgsDescription();
            });
            context.Register("WebColumnToggledEventArgs", _metadata);
        }
    }
    /// <summary>
    /// Passed by value. The alias below matches the __qualifiedNameTS entry,
    /// ColumnToggledEventArgs.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebColumnToggledEventArgsDescription : Description {
        WebColumnToggledEventArgsDetailDescription _detail;
        public virtual string Type { get { return "WebColumnToggledEventArgs"; } }
        public WebColumnToggledEventArgsDescription() { }
        [ClientName("detail")]
        public WebColumnToggledEventArgsDetailDescription Detail
        {
            get { return this._detail; }
            // Marks the property dirty on every assignment, even when the value is unchanged.
            set {
                this._detail = value;
                MarkDirty(nameof(Detail));
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnToggledEventArgs";
    }
}
