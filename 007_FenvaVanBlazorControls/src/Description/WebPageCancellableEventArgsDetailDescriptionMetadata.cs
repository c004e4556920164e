using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebPageCancellableEventArgsDetailDescriptionMetadata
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

            // Nothing else is registered: FillMetadata copies the base in, and both new properties
            // are numbers.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The cancelable detail base keys go in first. The assignments below replace any key
            // with the same name, and Current and Next are added on top.
            WebCancelableEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:PageCancellableEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Current"] = "Number:double";
            metadata["Next"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Same key as WebPageCancellableEventArgsDetailDescription.Type.
            context.RegisterDescriptionConstructor("WebPageCancellableEventArgsDetail", () => { return new WebPageCancellableEventArgsDetailDescription(); });
            context.Register("WebPageCancellableEventArgsDetail", _metadata);
        }
    }
}
