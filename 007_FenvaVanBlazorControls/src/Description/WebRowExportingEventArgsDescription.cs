using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    #region WebRowExportingEventArgsDescription

    /// <summary>
    /// Wrapper for the row exporting event. Its one field is the detail object, and the type is
    /// sent to the browser by value.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRowExportingEventArgsDescription : Description
    {
        private WebRowExportingEventArgsDetailDescription _detail;
        public WebRowExportingEventArgsDescription()
        {
        }

        [ClientName("detail")]
        public WebRowExportingEventArgsDetailDescription Detail
        {
            get => _detail;
            // Every assignment calls MarkDirty, even when the value does not change.
            set
            {
                _detail = value;
                MarkDirty(nameof(Detail));
            }
        }

        [DontObfuscate]private static bool __marshalByValue = true;
        /// <summary>
        /// Equals the __qualifiedNameTS entry in the metadata below, so change both together.
        /// </summary>
        [DontObfuscate]private static string __marshalByValueAlias = "RowExportingEventArgs";
        public virtual string Type
        {
            // Must match the key passed to RegisterDescriptionConstructor and Register.
            get => "WebRowExportingEventArgs";
        }
    }
    #endregion;

    #region WebRowExportingEventArgsDescriptionMetadata

    public class WebRowExportingEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Marked seen before the detail type registers, so a later pass that reaches the
            // HasMetadata check returns there instead of repeating it.
            context.MarkSeen(_metadata);
            WebRowExportingEventArgsDetailDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowExportingEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Keys use C# property names, not the ClientName values. The "ExportedType:" target is
            // registered by EnsureMetadata.
            metadata["Detail"] = "ExportedType:WebRowExportingEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowExportingEventArgs", () => { return new WebRowExportingEventArgsDescription(); });
            context.Register("WebRowExportingEventArgs", _metadata);
        }
    }
    #endregion;
}
