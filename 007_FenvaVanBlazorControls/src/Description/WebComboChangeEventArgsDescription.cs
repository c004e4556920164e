using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Registers "WebComboChangeEventArgs" and, as a dependency, its detail. The type comes from
    /// fenvavan-webcomponents, so no grids package name, import override or __skipSuffix entry is
    /// set.
    /// </summary>
    public class WebComboChangeEventArgsDescriptionMetadata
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
            // Marked before the detail is registered. Later calls for the same context skip that
            // dependency.
            context.MarkSeen(_metadata);

            WebComboChangeEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ComboChangeEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebComboChangeEventArgsDetail";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboChangeEventArgs", () =>
            {
                return new WebComboChangeEventArgsDescription();
            });
            // Uses the same name as the constructor registration and the Type property.
            context.Register("WebComboChangeEventArgs", _metadata);
        }
    }
    [DontHide]
    [DontObfuscate]
    public class WebComboChangeEventArgsDescription : Description {
        WebComboChangeEventArgsDetailDescription _detail;
        public virtual string Type { get { return "WebComboChangeEventArgs"; } }
        public WebComboChangeEventArgsDescription() { }
        [ClientName("detail")]
        public WebComboChangeEventArgsDetailDescription Detail
        {
            get { return this._detail; }
            set {
                this._detail = value;
                MarkDirty(nameof(Detail));
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ComboChangeEventArgs";
    }
}
