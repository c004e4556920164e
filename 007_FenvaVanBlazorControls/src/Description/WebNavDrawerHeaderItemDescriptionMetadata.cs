using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebNavDrawerHeaderItemDescriptionMetadata
    {
        /// <summary>
        /// Filled once on first use, then shared by every context passed in.
        /// </summary>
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

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:NavDrawerHeaderItem";
            // The tag name is fixed, and since the description has no properties, no property keys
            // follow.
            metadata["__tagNameWC"] = "String:igc-nav-drawer-header-item";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Call order matters: EnsureMetadata assigns _metadata, which the second registration
            // passes along.
            context.RegisterDescriptionConstructor("WebNavDrawerHeaderItem", () => { return new WebNavDrawerHeaderItemDescription(); });
            context.Register("WebNavDrawerHeaderItem", _metadata);
        }
    }
}
