using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the scroll event args and, through them, the scroll detail.
    /// </summary>
    public class WebPaneScrollEventArgsDescriptionMetadata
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
            // Recorded before the detail type registers, so a path back here stops at the
            // HasMetadata check.
            context.MarkSeen(_generatedMetadata);
            WebPaneScrollEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The client name drops the "Web" prefix and equals the alias on
            // WebPaneScrollEventArgsDescription.
            metadata["__qualifiedNameTS"] = "String:PaneScrollEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPaneScrollEventArgsDetail";
        }
        public static void Register(TypeDescriptionContext context)
        {
            // Fills _generatedMetadata on first use, so the Register call below never receives
            // null.
            _generatedEnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPaneScrollEventArgs", () => new WebPaneScrollEventArgsDescription());
            context.Register("WebPaneScrollEventArgs", _generatedMetadata);
        }
    }
}
