using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebNavDrawerItemDescriptionMetadata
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

            // Nothing needs registering after the mark, because both properties are booleans.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:NavDrawerItem";
            metadata["__tagNameWC"] = "String:igc-nav-drawer-item";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // These keys must match the names passed to MarkDirty in WebNavDrawerItemDescription,
            // Disabled and Active.
            metadata["Disabled"] = "Boolean";
            metadata["Active"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // This runs on every Register call, including after an early return from
            // EnsureMetadata.
            context.RegisterDescriptionConstructor("WebNavDrawerItem", () => { return new WebNavDrawerItemDescription(); });
            context.Register("WebNavDrawerItem", _metadata);
        }
    }
}
