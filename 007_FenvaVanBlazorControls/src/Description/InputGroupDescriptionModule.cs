using System.ComponentModel;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description metadata for the <see cref="InputGroup"/> class and its properties.
    /// </summary>
    [DontObfuscate]
    public class InputGroupDescriptionModule
    {
        /// <summary>
        /// Register metadata for the <see cref="InputGroup"/> class
        /// </summary>
        /// <param name="context">the description context to register metadata in</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Registers the modules InputGroup depends on before its own metadata.
            // InputDescriptionModule registers ChildContentDescriptionModule again, so that module
            // is reached twice per call.
            ChildContentDescriptionModule.Register(context);
            InputDescriptionModule.Register(context);
            LabelDescriptionModule.Register(context);
            InputGroupDescriptionMetadata.Register(context);
        }
    }
}
