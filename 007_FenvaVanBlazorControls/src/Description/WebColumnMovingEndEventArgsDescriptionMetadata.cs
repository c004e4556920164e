using System;
using System.Collections.Generic;
using System.Dynamic;

using Microsoft.JSInterop;

using System.Runtime.CompilerServices;
using System.Text.Json;


#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
	public class WebColumnMovingEndEventArgsDescriptionMetadata {

        static private Dictionary<string, string>? _metadata;
        /// <summary>
        /// The first call for a context also registers the detail type named by the "Detail" entry.
        /// Later calls for that context return at the seen check.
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

            // Marking before the detail registration stops a call that returns here for the same
            // context from registering it twice.
            context.MarkSeen(_metadata);

			WebColumnMovingEndEventArgsDetailDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["__qualifiedNameTS"] = "String:ColumnMovingEndEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebColumnMovingEndEventArgsDetail";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs first, so _metadata is never null when passed to the context.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnMovingEndEventArgs", () => new WebColumnMovingEndEventArgsDescription());
			context.Register("WebColumnMovingEndEventArgs", _metadata);
		}

	}
}
