using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebNumberEventArgsDescriptionMetadata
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

            // Detail is a number, so no other description type is registered here.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:NumberEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // This mirrors the __marshalByValue field on WebNumberEventArgsDescription.
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // This uses the same type name as WebNumberEventArgsDescription.Type. EnsureMetadata
            // must run first to assign _metadata.
            context.RegisterDescriptionConstructor("WebNumberEventArgs", () => { return new WebNumberEventArgsDescription(); });
            context.Register("WebNumberEventArgs", _metadata);
        }
    }
}
