using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Leaf metadata. There are no ExportedType properties, so EnsureMetadata registers no
    /// dependents.
    /// </summary>
    public class WebRowSelectorTemplateDetailsDescriptionMetadata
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

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// There is no __marshalByValue entry here. This matches the description class, which also
        /// lacks the __marshalByValue field that the row selection types keep.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
			metadata["__qualifiedNameTS"] = "String:RowSelectorTemplateDetails";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			// Number:double pairs with the double Index property, and Unknown pairs with the
			// object-typed RowID and Key.
			metadata["Index"] = "Number:double";
			metadata["RowID"] = "Unknown";
			metadata["Key"] = "Unknown";
			metadata["Selected"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowSelectorTemplateDetails", () => new WebRowSelectorTemplateDetailsDescription());
            context.Register("WebRowSelectorTemplateDetails", _metadata);
        }
    }
}
