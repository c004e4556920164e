using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebToggleViewCancelableEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
            // The detail type is registered only on the first pass for this context, after this
            // table is marked seen, because the Detail key refers to it by name.
            WebToggleViewCancelableEventArgsDetailDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ToggleViewCancelableEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // "ExportedType:" refers to another registered description; that description is
            // registered in EnsureMetadata above.
            metadata["Detail"] = "ExportedType:WebToggleViewCancelableEventArgsDetail";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebToggleViewCancelableEventArgs", () => { return new WebToggleViewCancelableEventArgsDescription(); });
            context.Register("WebToggleViewCancelableEventArgs", _metadata);
        }
    }
}
