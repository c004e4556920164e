using System;
using System.Collections.Generic;
using System.Dynamic;

using Microsoft.JSInterop;

using System.Runtime.CompilerServices;
using System.Text.Json;


#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
	public class WebColumnExportingEventArgsDescriptionMetadata {

        static private Dictionary<string, string>? _metadata;
        /// <summary>
        /// Creates the dictionary once. The first time a context sees it, this also registers the
        /// detail type that the "Detail" entry names.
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

            // The mark is set before the detail type is registered, so a call that comes back here
            // for the same context stops at the check above.
            context.MarkSeen(_metadata);

			WebColumnExportingEventArgsDetailDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["__qualifiedNameTS"] = "String:ColumnExportingEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebColumnExportingEventArgsDetail";
		}
		
		/// <summary>
		/// Register has no guard of its own. A repeat call for the same context skips only the
		/// dependency step and runs both registrations again.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnExportingEventArgs", () => new WebColumnExportingEventArgsDescription());
			context.Register("WebColumnExportingEventArgs", _metadata);
		}

	}
}
