using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Metadata for the selection event wrapper. Its only property is Detail, whose type is
    /// registered as a dependent.
    /// </summary>
    public class WebRowSelectionEventArgsDescriptionMetadata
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

            // Marked first, so a registration that leads back here stops at the check above. The
            // Detail type is then registered before this one.
            context.MarkSeen(_metadata);
			WebRowSelectionEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
			metadata["__qualifiedNameTS"] = "String:RowSelectionEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			// Pairs with the __marshalByValue field on WebRowSelectionEventArgsDescription.
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebRowSelectionEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowSelectionEventArgs", () => new WebRowSelectionEventArgsDescription());
            context.Register("WebRowSelectionEventArgs", _metadata);
        }
    }
}
