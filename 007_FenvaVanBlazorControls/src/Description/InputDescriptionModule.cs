using System.ComponentModel;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description metadata for the <see cref="Input"/> class and its properties.
    /// </summary>
    [DontObfuscate]
    public class InputDescriptionModule
    {
        /// <summary>
        /// Register metadata for the <see cref="Input"/> class
        /// </summary>
        /// <param name="context">the description context to register metadata in</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Child content is registered before the Input metadata. InputGroupDescriptionModule
            // calls this module right after registering that same child-content module itself.
            ChildContentDescriptionModule.Register(context);
            InputDescriptionMetadata.Register(context);
        }
    }
}
