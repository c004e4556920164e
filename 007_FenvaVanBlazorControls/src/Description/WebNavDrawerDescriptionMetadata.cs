using System;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebNavDrawerDescriptionMetadata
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

            // There are no dependent registrations, since Position and Open are a string and a
            // boolean.
            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:NavDrawer";
            metadata["__tagNameWC"] = "String:igc-nav-drawer";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // The @ keys attach extra data to the Position entry. Each one is a
            // semicolon-separated list kept as a single string.
            metadata["Position"] = "ExportedType:string:NavDrawerPosition";
            metadata["Position@stringUnion"] = "WebComponents;React";
            metadata["Position@names"] = "Start;End;Top;Bottom;Relative";
            metadata["Open"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Both registrations use the same string that WebNavDrawerDescription reports as its
            // Type, WebNavDrawer.
            context.RegisterDescriptionConstructor("WebNavDrawer", () => { return new WebNavDrawerDescription(); });
            context.Register("WebNavDrawer", _metadata);
        }
    }
}
