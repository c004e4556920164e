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
    /// A type description metadata class for the WebGridStateDescription type.
    /// </summary>
    public class WebGridStateDescriptionMetadata {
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
            // Base directive types are not registered from here; WebGridStateDescriptionModule
            // registers them.
            WebGridStateInfoEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Base entries are copied first and then overridden or removed below; the base
            // __tagNameWC and __qualifiedNameTS are replaced.
            WebGridStateBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridState";
            metadata["__tagNameWC"] = "String:igc-grid-state";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // The base writes __skipSuffix; it is removed here so GridState does not carry that
            // flag.
            if (metadata.ContainsKey("__skipSuffix")) {
                metadata.Remove("__skipSuffix");
            }
            metadata["__manageCollectionInMarkup"] = "Boolean";
            // Ties StateParsedRef to the client stateParsed event.
            metadata["StateParsedRef"] = "EventRef::stateParsed:customEvent";
        }

        /// <summary>
        /// Registers the WebGridStateDescriptionMetadata's and its 
        /// children's metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridState", () => new WebGridStateDescription());
            context.Register("WebGridState", _metadata!);
        }
    }
}
