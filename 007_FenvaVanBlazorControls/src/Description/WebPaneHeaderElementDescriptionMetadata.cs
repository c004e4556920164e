using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for the header element. Registering it also registers WebDragService.
    /// </summary>
    public class WebPaneHeaderElementDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _generatedMetadata = null;
        private static void _generatedEnsureMetadata(TypeDescriptionContext context)
        {
            if (_generatedMetadata == null)
            {
                _generatedMetadata = new System.Collections.Generic.Dictionary<string, string>();
                // FillMetadata runs once per process, and later contexts reuse the same dictionary
                // instance.
                FillMetadata(_generatedMetadata);
            }
            if (context.HasMetadata(_generatedMetadata))
            {
                return;
            }
            context.MarkSeen(_generatedMetadata);
            // Registered here because DragService is described as ExportedType:WebDragService.
            WebDragServiceDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneHeaderElement";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["DragService"] = "ExportedType:WebDragService";
        }
        public static void Register(TypeDescriptionContext context)
        {
            _generatedEnsureMetadata(context);
            // The constructor lambda creates a new description each time the context invokes it.
            context.RegisterDescriptionConstructor("WebPaneHeaderElement", () => new WebPaneHeaderElementDescription());
            context.Register("WebPaneHeaderElement", _generatedMetadata);
        }
    }
}
