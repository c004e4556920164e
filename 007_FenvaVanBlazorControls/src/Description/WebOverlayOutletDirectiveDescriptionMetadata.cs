using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebOverlayOutletDirectiveDescriptionMetadata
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

            // There are no properties, so nothing is registered after the mark.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:OverlayOutletDirective";
            // This type belongs to the grids package, and its import keys point at the grids
            // module instead of fenvavan-webcomponents.
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Every context gets the same shared _metadata dictionary, so a change to it would
            // reach all of them.
            context.RegisterDescriptionConstructor("WebOverlayOutletDirective", () => { return new WebOverlayOutletDirectiveDescription(); });
            context.Register("WebOverlayOutletDirective", _metadata);
        }
    }
}
