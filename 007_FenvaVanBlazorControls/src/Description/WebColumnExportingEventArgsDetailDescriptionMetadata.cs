using System;
using System.Collections.Generic;
using System.Dynamic;

using Microsoft.JSInterop;

using System.Runtime.CompilerServices;
using System.Text.Json;


#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
	public class WebColumnExportingEventArgsDetailDescriptionMetadata {

        static private Dictionary<string, string>? _metadata;
        /// <summary>
        /// The Grid entry names WebGridBaseDirective. That type's metadata is registered after
        /// MarkSeen, so it is registered once per context.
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

			WebGridBaseDirectiveDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The base event-detail keys are written first, and the entries below win on any
			// shared key.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnExportingEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Keys are the property names that the setters pass to MarkDirty. Each value is a type
			// tag, with an argument after the colon where one is needed, as in "Number:double".
			metadata["Header"] = "String";
			metadata["Field"] = "String";
			metadata["ColumnIndex"] = "Number:double";
			metadata["Cancel"] = "Boolean";
			metadata["SkipFormatter"] = "Boolean";
			metadata["Grid"] = "ExportedType:WebGridBaseDirective";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnExportingEventArgsDetail", () => new WebColumnExportingEventArgsDetailDescription());
			context.Register("WebColumnExportingEventArgsDetail", _metadata);
		}

	}
}
