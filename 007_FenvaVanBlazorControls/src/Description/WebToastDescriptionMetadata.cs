using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebToastDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Only the first call per context gets past this check.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Alert-like base keys go in first; the toast values below replace any of them with
            // the same key.
            WebBaseAlertLikeDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Toast";
            // "String:" prefixes the value; the custom element tag follows the colon.
            metadata["__tagNameWC"] = "String:igc-toast";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebToast", () => { return new WebToastDescription(); });
            context.Register("WebToast", _metadata);
        }
    }
}
