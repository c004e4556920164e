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
    /// A type description metadata class for the WebGridSelectionRangeEventArgsDescription type.
    /// </summary>
    public class WebGridSelectionRangeEventArgsDescriptionMetadata {
        private static Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // Registering the event args here also registers the type named by the Detail entry
            // below.
            WebGridSelectionRangeDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridSelectionRangeEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // Unlike the scroll event args, no __skipSuffix entry is written for this type.
            metadata["__marshalByValue"] = "Boolean";
            // Must equal the name that WebGridSelectionRangeDetailDescriptionMetadata registers.
            metadata["Detail"] = "ExportedType:WebGridSelectionRangeDetail";
        }

        /// <summary>
        /// Registers the WebGridSelectionRangeEventArgsDescriptionMetadata's and its 
        /// children's metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridSelectionRangeEventArgs", () => new WebGridSelectionRangeEventArgsDescription());
            // _metadata was assigned by EnsureMetadata above, which is why the null-forgiving
            // operator is used.
            context.Register("WebGridSelectionRangeEventArgs", _metadata!);
        }
    }
}
