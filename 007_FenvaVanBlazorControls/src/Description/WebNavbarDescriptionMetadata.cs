using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebNavbarDescriptionMetadata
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

            // Nothing follows the mark, because the navbar declares no property types that need
            // registering.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Navbar";
            // This type carries a custom element tag in addition to its TypeScript name.
            metadata["__tagNameWC"] = "String:igc-navbar";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // These calls run on every Register call, even when EnsureMetadata returned early
            // because the context had already seen this dictionary.
            context.RegisterDescriptionConstructor("WebNavbar", () => { return new WebNavbarDescription(); });
            context.Register("WebNavbar", _metadata);
        }
    }
}
