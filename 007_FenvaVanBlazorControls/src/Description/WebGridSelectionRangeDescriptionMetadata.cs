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
    /// A type description metadata class for the WebGridSelectionRangeDescription type.
    /// </summary>
    public class WebGridSelectionRangeDescriptionMetadata {
        private static Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new();
                FillMetadata(_metadata);
            }

            // This type has no child types, so a context that has already seen it has nothing more
            // to register.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridSelectionRange";
            metadata["__packageNameWC"] = "String:grids";
            // Flag entries such as this one hold only a type tag and no value.
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // This type is flagged as a plain object, unlike WebGridSelectionRangeDetail, which
            // otherwise carries the same four fields.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            // These keys must match the property names that WebGridSelectionRangeDescription
            // passes to MarkDirty.
            metadata["RowStart"] = "Number:double";
            metadata["RowEnd"] = "Number:double";
            metadata["ColumnStart"] = "Number:double";
            metadata["ColumnEnd"] = "Number:double";
        }

        /// <summary>
        /// Registers the WebGridSelectionRangeDescriptionMetadata's and its 
        /// children's metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridSelectionRange", () => new WebGridSelectionRangeDescription());
            context.Register("WebGridSelectionRange", _metadata!);
        }
    }
}
