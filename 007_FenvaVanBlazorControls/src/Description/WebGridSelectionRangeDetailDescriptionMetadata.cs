using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using System.Text.Json;
using FenvaVan.Blazor.Controls;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// A type description metadata class for the WebGridSelectionRangeDetailDescription type.
    /// </summary>
    public class WebGridSelectionRangeDetailDescriptionMetadata {
        private static Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new();
                FillMetadata(_metadata);
            }

            // There are no child types to register, so the guard only keeps MarkSeen from running
            // twice for one context.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Unlike WebGridSelectionRange, no __isPlainObject entry is written here.
            metadata["__qualifiedNameTS"] = "String:GridSelectionRangeDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            // Keys must match the Detail class property names; a renamed property needs its key
            // renamed too.
            metadata["RowStart"] = "Number:double";
            metadata["RowEnd"] = "Number:double";
            metadata["ColumnStart"] = "Number:double";
            metadata["ColumnEnd"] = "Number:double";
        }

        /// <summary>
        /// Registers the WebGridSelectionRangeDetailDescriptionMetadata's and its 
        /// children's metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridSelectionRangeDetail", () => new WebGridSelectionRangeDetailDescription());
            // Registered under the same name that the Type property returns and that the
            // ExportedType entry in the event args metadata names.
            context.Register("WebGridSelectionRangeDetail", _metadata!);
        }
    }
}
