using System;
using System.Collections.Generic;
using System.Dynamic;

using Microsoft.JSInterop;

using System.Runtime.CompilerServices;
using System.Text.Json;


#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
	public class WebColumnMovingStartEventArgsDetailDescriptionMetadata {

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

			// Source names WebColumn. Its metadata is registered once per context, after MarkSeen.
			WebColumnDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// Base event-detail keys go in first, so the entries below win on any shared key.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnMovingStartEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// This is the only property key, which matches the single Source property on the
			// description.
			metadata["Source"] = "ExportedType:WebColumn";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnMovingStartEventArgsDetail", () => new WebColumnMovingStartEventArgsDetailDescription());
			context.Register("WebColumnMovingStartEventArgsDetail", _metadata);
		}

	}
}
