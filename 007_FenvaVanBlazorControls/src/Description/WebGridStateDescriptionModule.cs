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
    public class WebGridStateDescriptionModule {
        /// <summary>
        /// Registers the WebGridStateDescriptionModule's and its
        /// imported modules' metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            // The base directive module goes first, so its metadata and its Options type are in
            // the context before the GridState entries are registered.
            WebGridStateBaseDirectiveDescriptionModule.Register(context);
            WebGridStateDescriptionMetadata.Register(context);
        }
    }
}
