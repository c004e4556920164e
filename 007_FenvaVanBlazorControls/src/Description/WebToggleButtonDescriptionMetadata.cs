using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebToggleButtonDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A repeated call for a context that has already seen this table does nothing more
            // here.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Unlike derived types, no base FillMetadata is called, so the table holds only these
        /// keys.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ToggleButton";
            metadata["__tagNameWC"] = "String:igc-toggle-button";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            // Property keys use the C# property names; each value names the type, such as "String"
            // or "Boolean".
            metadata["Value"] = "String";
            metadata["Selected"] = "Boolean";
            metadata["Disabled"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebToggleButton", () => { return new WebToggleButtonDescription(); });
            context.Register("WebToggleButton", _metadata);
        }
    }
}
