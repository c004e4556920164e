using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the header connection event args and their detail type.
    /// </summary>
    public class WebPaneHeaderConnectionEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string>? _generatedMetadata = null;
        private static void _generatedEnsureMetadata(TypeDescriptionContext context)
        {
            if (_generatedMetadata == null)
            {
                _generatedMetadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_generatedMetadata);
            }
            // When this context already holds the dictionary, the method returns before MarkSeen
            // and the dependency registration. Register still adds the constructor afterwards.
            if (context.HasMetadata(_generatedMetadata))
            {
                return;
            }
            context.MarkSeen(_generatedMetadata);
            // The detail type must be registered because the Detail entry below refers to it as an
            // ExportedType.
            WebPaneHeaderConnectionEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneHeaderConnectionEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // "ExportedType:" values name another registered description by its .NET-side name,
            // which keeps the "Web" prefix.
            metadata["Detail"] = "ExportedType:WebPaneHeaderConnectionEventArgsDetail";
        }
        public static void Register(TypeDescriptionContext context)
        {
            _generatedEnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneHeaderConnectionEventArgs", () => new WebPaneHeaderConnectionEventArgsDescription());
            context.Register("WebPaneHeaderConnectionEventArgs", _generatedMetadata);
        }
    }
}
