using System;
using System.Collections.Generic;
using System.Dynamic;

using Microsoft.JSInterop;

using System.Runtime.CompilerServices;
using System.Text.Json;


#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Metadata for WebColumnEditorOptions, held in one static dictionary shared by every context
	/// that registers this type.
	/// </summary>
	public class WebColumnEditorOptionsDescriptionMetadata {

        static private Dictionary<string, string>? _metadata;
        /// <summary>
        /// Builds the dictionary on first use and then marks it seen for this context. Unlike the
        /// event-argument classes, it registers no dependent types.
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
			// The field editor option keys go in first, so any key written below replaces the
			// inherited value.
			WebFieldEditorOptionsDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnEditorOptions";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnEditorOptions", () => new WebColumnEditorOptionsDescription());
			context.Register("WebColumnEditorOptions", _metadata);
		}

	}
}
