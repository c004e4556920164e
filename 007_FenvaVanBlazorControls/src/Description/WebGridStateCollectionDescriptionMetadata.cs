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
    /// A type description metadata class for the WebGridStateCollectionDescription type.
    /// </summary>
    public class WebGridStateCollectionDescriptionMetadata {
        private static Dictionary<string, string>? _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new();
                FillMetadata(_metadata);
            }

            // A collection reached again through other registrations returns here before repeating
            // its child registration.
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // Registering GridStateInfo from here adds only its metadata and what its
            // EnsureMetadata registers.
            WebGridStateInfoDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridStateCollection";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Id"] = "String";
            // ParentRowID has no described type, which matches its object property.
            metadata["ParentRowID"] = "Unknown";
            // Must equal the name that WebGridStateInfoDescriptionMetadata registers.
            metadata["State"] = "ExportedType:WebGridStateInfo";
        }

        /// <summary>
        /// Registers the WebGridStateCollectionDescriptionMetadata's and its 
        /// children's metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridStateCollection", () => new WebGridStateCollectionDescription());
            context.Register("WebGridStateCollection", _metadata!);
        }
    }
}
