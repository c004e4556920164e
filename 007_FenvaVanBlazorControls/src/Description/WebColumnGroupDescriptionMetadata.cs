using System;
using System.Collections.Generic;
using System.Dynamic;

using Microsoft.JSInterop;

using System.Runtime.CompilerServices;
using System.Text.Json;


#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
	public class WebColumnGroupDescriptionMetadata {

        static private Dictionary<string, string>? _metadata;
        /// <summary>
        /// No dependent types are registered here. Column metadata reaches the context through
        /// WebColumnGroupDescriptionModule instead.
        /// </summary>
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
			// The column keys are copied in first, so a group carries every column entry. The
			// lines below then replace the type name and tag.
			WebColumnDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnGroup";
			metadata["__tagNameWC"] = "String:igc-column-group";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["Children"] = "Collection:WebColumn:ColumnCollection:WebColumn";
			metadata["Collapsible"] = "Boolean";
			metadata["Expanded"] = "Boolean";
			metadata["CollapsibleIndicatorTemplateRef"] = "(w:CollapsibleIndicatorTemplate,wf:CollapsibleIndicatorTemplate)TemplateRef::object";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs first, so _metadata is set before it is handed to
            // context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnGroup", () => new WebColumnGroupDescription());
			context.Register("WebColumnGroup", _metadata);
		}

	}

	[DontObfuscate]
    public class WebColumnGroupDescriptionModule {
	    /// <summary>
	    /// Registers the column module before the group, so column metadata and constructors are
	    /// already in the context when the group's entries are added.
	    /// </summary>
	    public static void Register(TypeDescriptionContext context) {
			WebColumnDescriptionModule.Register(context);
			WebColumnGroupDescriptionMetadata.Register(context);
		}
	}
}
