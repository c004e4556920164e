using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    #region WebRowDragEndEventArgsDescription

    /// <summary>
    /// Wrapper for the row drag end event. Its one field is the detail object, and the type is sent
    /// to the browser by value.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebRowDragEndEventArgsDescription : Description
    {
        private WebRowDragEndEventArgsDetailDescription _detail;
        public WebRowDragEndEventArgsDescription()
        {
        }

        [ClientName("detail")]
        public WebRowDragEndEventArgsDetailDescription Detail
        {
            get => _detail;
            // Every assignment calls MarkDirty, even when the new value equals the old one.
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
        [DontObfuscate]private static string __marshalByValueAlias = "RowDragEndEventArgs";
        public virtual string Type
        {
            // Must match the key passed to RegisterDescriptionConstructor and Register.
            get => "WebRowDragEndEventArgs";
        }
    }
    #endregion;

    #region WebRowDragEndEventArgsDescriptionMetadata

    public class WebRowDragEndEventArgsDescriptionMetadata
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
            // HasMetadata check returns there instead of registering again.
            context.MarkSeen(_metadata);
            WebRowDragEndEventArgsDetailDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RowDragEndEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Keys use C# property names, not the ClientName values. The "ExportedType:" target is
            // registered by EnsureMetadata above.
            metadata["Detail"] = "ExportedType:WebRowDragEndEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowDragEndEventArgs", () => { return new WebRowDragEndEventArgsDescription(); });
            context.Register("WebRowDragEndEventArgs", _metadata);
        }
    }
    #endregion;
}
