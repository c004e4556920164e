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
    /// A type description metadata class for the WebGridScrollEventArgsDescription type.
    /// </summary>
    public class WebGridScrollEventArgsDescriptionMetadata {
        /// <summary>
        /// Filled once per process on first use and then shared by every context; FillMetadata
        /// writes into it only on that first pass.
        /// </summary>
        private static Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new();
                FillMetadata(_metadata);
            }

            // A context that has already seen this dictionary returns here, so each child type is
            // registered once per context.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // Marked before the child is registered, so a chain of registrations that leads back
            // here stops at the check above.
            context.MarkSeen(_metadata);
            WebGridScrollEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridScrollEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Must equal the name that WebGridScrollEventArgsDetailDescriptionMetadata registers.
            metadata["Detail"] = "ExportedType:WebGridScrollEventArgsDetail";
        }

        /// <summary>
        /// Registers the WebGridScrollEventArgsDescriptionMetadata's and its 
        /// children's metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridScrollEventArgs", () => new WebGridScrollEventArgsDescription());
            context.Register("WebGridScrollEventArgs", _metadata!);
        }
    }
}
