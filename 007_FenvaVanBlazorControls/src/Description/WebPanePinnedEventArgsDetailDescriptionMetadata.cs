using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the pinned detail and the pane type it refers to.
    /// </summary>
    public class WebPanePinnedEventArgsDetailDescriptionMetadata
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
            context.MarkSeen(_generatedMetadata);
            // Only WebContentPane is registered, since SourcePane and Panes both refer to it. The
            // bool and string properties need no registration.
            WebContentPaneDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PanePinnedEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["SourcePane"] = "ExportedType:WebContentPane";
            metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
            metadata["NewValue"] = "Boolean";
            // Location is described as a string typed by UnpinnedLocation. The two "@" keys below
            // add further entries for that same property.
            metadata["Location"] = "ExportedType:string:UnpinnedLocation";
            metadata["Location@stringUnion"] = "WebComponents;React";
            // A semicolon-separated list of four names: Top;Bottom;Left;Right.
            metadata["Location@names"] = "Top;Bottom;Left;Right";
        }
        public static void Register(TypeDescriptionContext context)
        {
            _generatedEnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPanePinnedEventArgsDetail", () => new WebPanePinnedEventArgsDetailDescription());
            context.Register("WebPanePinnedEventArgsDetail", _generatedMetadata);
        }
    }
}
