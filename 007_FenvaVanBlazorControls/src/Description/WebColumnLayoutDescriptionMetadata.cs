using System;
using System.Collections.Generic;
using System.Dynamic;

using Microsoft.JSInterop;

using System.Runtime.CompilerServices;
using System.Text.Json;


#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
	public class WebColumnLayoutDescriptionMetadata {

        static private Dictionary<string, string>? _metadata;
        static private void EnsureMetadata(TypeDescriptionContext context)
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
			// Starting from the group's keys means a layout also carries the column and group
			// entries. Only the names and the tag below differ.
			WebColumnGroupDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnLayout";
			metadata["__tagNameWC"] = "String:igc-column-layout";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__manageCollectionInMarkup"] = "Boolean";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must come first, because it creates the dictionary passed to
            // context.Register below.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnLayout", () => new WebColumnLayoutDescription());
			context.Register("WebColumnLayout", _metadata);
		}

	}

	[DontObfuscate]
    public class WebColumnLayoutDescriptionModule {
	    /// <summary>
	    /// Chains through the group module, which calls the column module. One call therefore
	    /// registers the column, group and layout types, in that order.
	    /// </summary>
	    public static void Register(TypeDescriptionContext context) {
			WebColumnGroupDescriptionModule.Register(context);
			WebColumnLayoutDescriptionMetadata.Register(context);
		}
	}
}
