using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebPageCancellableEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

            // This runs after MarkSeen, so any path back here through the detail registration
            // meets the HasMetadata check with the mark already made. The Detail entry below names
            // this type.
            WebPageCancellableEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PageCancellableEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPageCancellableEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // EnsureMetadata must come first, because it alone assigns the _metadata that the next
            // line registers.
            context.RegisterDescriptionConstructor("WebPageCancellableEventArgs", () => { return new WebPageCancellableEventArgsDescription(); });
            context.Register("WebPageCancellableEventArgs", _metadata);
        }
    }
}
