using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the connection detail plus both types its properties reference, WebContentPane and
    /// WebPaneHeaderElement.
    /// </summary>
    public class WebPaneHeaderConnectionEventArgsDetailDescriptionMetadata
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
            // Marked seen first, so if WebPaneHeaderElement or anything it registers leads back
            // here, it returns at the check above.
            context.MarkSeen(_generatedMetadata);
            WebContentPaneDescriptionMetadata.Register(context);
            WebPaneHeaderElementDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneHeaderConnectionEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Pane"] = "ExportedType:WebContentPane";
            metadata["Element"] = "ExportedType:WebPaneHeaderElement";
        }
        public static void Register(TypeDescriptionContext context)
        {
            // Ensures the dictionary exists before context.Register receives it.
            _generatedEnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneHeaderConnectionEventArgsDetail", () => new WebPaneHeaderConnectionEventArgsDetailDescription());
            context.Register("WebPaneHeaderConnectionEventArgsDetail", _generatedMetadata);
        }
    }
}
