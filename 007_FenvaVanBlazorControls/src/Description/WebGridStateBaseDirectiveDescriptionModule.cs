using Microsoft.AspNetCore.Components;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Metadata.Ecma335;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
    {
    /// <summary>
    /// A file-level type description module for types within its file.
    /// </summary>
    [DontObfuscate]
    public class WebGridStateBaseDirectiveDescriptionModule {
        /// <summary>
        /// Registers the WebGridStateBaseDirectiveDescriptionModule's and its
        /// imported modules' metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            // Only this type's metadata is registered here; its Options child follows from
            // EnsureMetadata.
            WebGridStateBaseDirectiveDescriptionMetadata.Register(context);
        }
    }
}
