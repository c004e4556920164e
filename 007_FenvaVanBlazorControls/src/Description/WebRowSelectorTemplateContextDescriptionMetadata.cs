using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for the row-selector template context. It also registers the details type that
    /// Implicit points to.
    /// </summary>
    public class WebRowSelectorTemplateContextDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Marked before the details type is registered, so a chain that leads back to this
            // type ends at the check above.
            context.MarkSeen(_metadata);
			WebRowSelectorTemplateDetailsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
			metadata["__qualifiedNameTS"] = "String:RowSelectorTemplateContext";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			// This flag is set here and on the description class; the details type carries
			// neither.
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Implicit"] = "ExportedType:WebRowSelectorTemplateDetails";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowSelectorTemplateContext", () => new WebRowSelectorTemplateContextDescription());
            context.Register("WebRowSelectorTemplateContext", _metadata);
        }
    }
}
