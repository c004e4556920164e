using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the drag-start detail and the WebDockManagerPane type that its SourcePane refers
    /// to.
    /// </summary>
    public class WebPaneDragStartEventArgsDetailDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _generatedMetadata = null;
        private static void _generatedEnsureMetadata(TypeDescriptionContext context)
        {
            if (_generatedMetadata == null)
            {
                _generatedMetadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_generatedMetadata);
            }
            if (context.HasMetadata(_generatedMetadata))
            {
                return;
            }
            // Set before WebDockManagerPane registers, so any path back to this type returns early
            // instead of recursing.
            context.MarkSeen(_generatedMetadata);
            WebDockManagerPaneDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragStartEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["SourcePane"] = "ExportedType:WebDockManagerPane";
            // Keys without the "__" prefix are property names and must match the strings passed to
            // MarkDirty, such as "Panes".
            metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
        }
        public static void Register(TypeDescriptionContext context)
        {
            _generatedEnsureMetadata(context);
            // The constructor and dictionary are registered on every call, even when the early
            // return skipped the dependencies.
            context.RegisterDescriptionConstructor("WebPaneDragStartEventArgsDetail", () => new WebPaneDragStartEventArgsDetailDescription());
            context.Register("WebPaneDragStartEventArgsDetail", _generatedMetadata);
        }
    }
}
