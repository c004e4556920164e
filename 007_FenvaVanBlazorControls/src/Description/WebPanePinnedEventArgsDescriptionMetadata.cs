using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the pinned event args and, the first time a context sees them, the pinned detail
    /// type.
    /// </summary>
    public class WebPanePinnedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _generatedMetadata = null;
        private static void _generatedEnsureMetadata(TypeDescriptionContext context)
        {
            if (_generatedMetadata == null)
            {
                _generatedMetadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_generatedMetadata);
            }
            // A second Register call on the same context skips the detail registration but still
            // registers this type again.
            if (context.HasMetadata(_generatedMetadata))
            {
                return;
            }
            context.MarkSeen(_generatedMetadata);
            WebPanePinnedEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Drops the "Web" prefix: WebPanePinnedEventArgs becomes PanePinnedEventArgs, the same
            // value as __marshalByValueAlias.
            metadata["__qualifiedNameTS"] = "String:PanePinnedEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPanePinnedEventArgsDetail";
        }
        public static void Register(TypeDescriptionContext context)
        {
            _generatedEnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPanePinnedEventArgs", () => new WebPanePinnedEventArgsDescription());
            context.Register("WebPanePinnedEventArgs", _generatedMetadata);
        }
    }
}
