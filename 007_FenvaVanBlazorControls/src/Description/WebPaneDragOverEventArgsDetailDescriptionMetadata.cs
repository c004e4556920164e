using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for the drag-over detail. Its dictionary describes the SourcePane, Panes, Action
    /// and IsValid properties.
    /// </summary>
    public class WebPaneDragOverEventArgsDetailDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _generatedMetadata = null;
        /// <summary>
        /// Fills the shared dictionary once per process. The referenced pane and action types are
        /// registered only the first time a context sees this type.
        /// </summary>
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
            // Marked before the referenced types register, so a chain that leads back here stops
            // at the check above.
            context.MarkSeen(_generatedMetadata);
            WebDockManagerPaneDescriptionMetadata.Register(context);
            WebContentPaneDescriptionMetadata.Register(context);
            WebPaneDragActionDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragOverEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["SourcePane"] = "ExportedType:WebDockManagerPane";
            metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
            metadata["Action"] = "ExportedType:WebPaneDragAction";
            metadata["IsValid"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            _generatedEnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneDragOverEventArgsDetail", () => new WebPaneDragOverEventArgsDetailDescription());
            context.Register("WebPaneDragOverEventArgsDetail", _generatedMetadata);
        }
    }
}
