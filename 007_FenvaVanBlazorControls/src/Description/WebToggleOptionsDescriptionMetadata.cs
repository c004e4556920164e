using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebToggleOptionsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returns early once this context has seen the table.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);

        }
        /// <summary>
        /// No tag key is set here, unlike the toggle button, so this type carries no element tag.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ToggleOptions";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebToggleOptions", () => { return new WebToggleOptionsDescription(); });
            context.Register("WebToggleOptions", _metadata);
        }
    }
}
