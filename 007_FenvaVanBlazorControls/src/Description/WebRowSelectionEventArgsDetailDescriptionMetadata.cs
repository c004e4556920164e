using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Leaf metadata. No property uses ExportedType, so EnsureMetadata registers no dependents.
    /// </summary>
    public class WebRowSelectionEventArgsDetailDescriptionMetadata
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

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
			metadata["__qualifiedNameTS"] = "String:RowSelectionEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			// The selection types carry both flags. The row-selector details metadata omits
			// __marshalByValue, and its class lacks the field.
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Unlike the grid's template refs, these use a single colon before object. The prefix
			// names the property without the Ref suffix.
			metadata["OldSelectionRef"] = "(w:OldSelection,wf:OldSelection)DataRef:object";
			metadata["NewSelectionRef"] = "(w:NewSelection,wf:NewSelection)DataRef:object";
			metadata["AddedRef"] = "(w:Added,wf:Added)DataRef:object";
			metadata["RemovedRef"] = "(w:Removed,wf:Removed)DataRef:object";
			metadata["AllRowsSelected"] = "Boolean";
			metadata["Cancel"] = "Boolean";
			// Unknown names no description type, which matches the object-typed Owner property.
			metadata["Owner"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRowSelectionEventArgsDetail", () => new WebRowSelectionEventArgsDetailDescription());
            context.Register("WebRowSelectionEventArgsDetail", _metadata);
        }
    }
}
