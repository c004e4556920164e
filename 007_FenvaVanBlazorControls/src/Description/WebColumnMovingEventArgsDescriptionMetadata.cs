using System;
using System.Collections.Generic;
using System.Dynamic;

using Microsoft.JSInterop;

using System.Runtime.CompilerServices;
using System.Text.Json;


#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
	public class WebColumnMovingEventArgsDescriptionMetadata {

        static private Dictionary<string, string>? _metadata;
        /// <summary>
        /// The first call for a context also registers WebColumnMovingEventArgsDetail, which the
        /// "Detail" entry names. Repeat calls return early.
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

            // Set before the nested Register call, so a path that leads back here for this context
            // ends at the check above.
            context.MarkSeen(_metadata);

			WebColumnMovingEventArgsDetailDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["__qualifiedNameTS"] = "String:ColumnMovingEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebColumnMovingEventArgsDetail";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
            // Creates the dictionary before it is passed to context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnMovingEventArgs", () => new WebColumnMovingEventArgsDescription());
			context.Register("WebColumnMovingEventArgs", _metadata);
		}

	}
}
