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
    /// A type description metadata class for the WebGridStateBaseDirectiveDescription type.
    /// </summary>
    public class WebGridStateBaseDirectiveDescriptionMetadata {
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
            // Options is the only child type; like the other metadata classes, it is registered
            // after MarkSeen.
            WebGridStateOptionsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// WebGridStateDescriptionMetadata copies these entries into its own dictionary, so a key
        /// added here also appears for GridState unless that class overrides or removes it.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridStateBaseDirective";
            metadata["__tagNameWC"] = "String:igc-grid-state-base-directive";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // GridState removes this entry after copying, so the flag applies only to the base
            // directive.
            metadata["__skipSuffix"] = "Boolean";
            metadata["Options"] = "ExportedType:WebGridStateOptions";
            metadata["Name"] = "String";
        }

        /// <summary>
        /// Registers the WebGridStateBaseDirectiveDescriptionMetadata's and its 
        /// children's metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridStateBaseDirective", () => new WebGridStateBaseDirectiveDescription());
            context.Register("WebGridStateBaseDirective", _metadata!);
        }
    }
}
