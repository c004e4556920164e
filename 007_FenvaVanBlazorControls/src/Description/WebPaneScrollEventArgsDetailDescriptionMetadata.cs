using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the scroll detail and the WebContentPane type its Pane property refers to.
    /// </summary>
    public class WebPaneScrollEventArgsDetailDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _generatedMetadata = null;
        private static void _generatedEnsureMetadata(TypeDescriptionContext context)
        {
            if (_generatedMetadata == null)
            {
                _generatedMetadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_generatedMetadata);
            }
            // Prevents repeat work per context, but the constructor and dictionary below are still
            // registered on every call.
            if (context.HasMetadata(_generatedMetadata))
            {
                return;
            }
            context.MarkSeen(_generatedMetadata);
            WebContentPaneDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneScrollEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // This key must match the "Pane" string passed to MarkDirty in the description.
            metadata["Pane"] = "ExportedType:WebContentPane";
        }
        public static void Register(TypeDescriptionContext context)
        {
            _generatedEnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneScrollEventArgsDetail", () => new WebPaneScrollEventArgsDetailDescription());
            context.Register("WebPaneScrollEventArgsDetail", _generatedMetadata);
        }
    }
}
