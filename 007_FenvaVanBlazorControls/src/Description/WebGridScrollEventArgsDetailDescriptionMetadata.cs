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
    /// A type description metadata class for the WebGridScrollEventArgsDetailDescription type.
    /// </summary>
    public class WebGridScrollEventArgsDetailDescriptionMetadata {
        private static Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new();
                FillMetadata(_metadata);
            }

            // The dictionary is built only once per process, but this check runs once for each
            // context.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Base entries are written first so that any key set again below overrides the
            // inherited value.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridScrollEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Direction"] = "String";
            metadata["Event"] = "Unknown";
            // Number:double matches the double ScrollPosition; changing the property type needs
            // this entry changed too.
            metadata["ScrollPosition"] = "Number:double";
        }

        /// <summary>
        /// Registers the WebGridScrollEventArgsDetailDescriptionMetadata's and its 
        /// children's metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridScrollEventArgsDetail", () => new WebGridScrollEventArgsDetailDescription());
            // _metadata is non-null here because EnsureMetadata assigns it before returning.
            context.Register("WebGridScrollEventArgsDetail", _metadata!);
        }
    }
}
