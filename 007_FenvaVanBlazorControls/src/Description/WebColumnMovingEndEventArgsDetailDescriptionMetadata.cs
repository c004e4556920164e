using System;
using System.Collections.Generic;
using System.Dynamic;

using Microsoft.JSInterop;

using System.Runtime.CompilerServices;
using System.Text.Json;


#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
	public class WebColumnMovingEndEventArgsDetailDescriptionMetadata {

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

			// Source and Target both name WebColumn, so this one call covers both. Because it runs
			// after MarkSeen, it happens once per context.
			WebColumnDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// Base event-detail keys go in first, and the entries below override any key they
			// share.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnMovingEndEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// The key names match the property names that the setters pass to MarkDirty.
			metadata["Source"] = "ExportedType:WebColumn";
			metadata["Target"] = "ExportedType:WebColumn";
			metadata["Cancel"] = "Boolean";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnMovingEndEventArgsDetail", () => new WebColumnMovingEndEventArgsDetailDescription());
			context.Register("WebColumnMovingEndEventArgsDetail", _metadata);
		}

	}
}
