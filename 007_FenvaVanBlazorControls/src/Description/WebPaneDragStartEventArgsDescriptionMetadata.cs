using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the drag-start event args and, through them, the detail type.
    /// </summary>
    public class WebPaneDragStartEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _generatedMetadata = null;
        private static void _generatedEnsureMetadata(TypeDescriptionContext context)
        {
            if (_generatedMetadata == null)
            {
                _generatedMetadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_generatedMetadata);
            }
            // A context that has already seen this dictionary skips registering the detail type
            // again.
            if (context.HasMetadata(_generatedMetadata))
            {
                return;
            }
            context.MarkSeen(_generatedMetadata);
            WebPaneDragStartEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The client name drops the "Web" prefix: WebPaneDragStartEventArgs becomes
            // PaneDragStartEventArgs, which matches __marshalByValueAlias on the description.
            metadata["__qualifiedNameTS"] = "String:PaneDragStartEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPaneDragStartEventArgsDetail";
        }
        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so that _generatedMetadata is never null when it is passed to
            // context.Register below.
            _generatedEnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneDragStartEventArgs", () => new WebPaneDragStartEventArgsDescription());
            context.Register("WebPaneDragStartEventArgs", _generatedMetadata);
        }
    }
}
