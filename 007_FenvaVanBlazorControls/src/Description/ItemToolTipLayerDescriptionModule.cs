using System.ComponentModel;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description metadata for the <see cref="ItemToolTipLayer"/> class and its properties.
    /// </summary>
    [DontObfuscate]
    public class ItemToolTipLayerDescriptionModule
    {
        /// <summary>
        /// Register metadata for the <see cref="ItemToolTipLayer"/> class
        /// </summary>
        /// <param name="context">the description context to register metadata in</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Only the layer's own metadata is registered. The AnnotationLayer entries arrive
            // through FillMetadata, not through a separate module call here.
            ItemToolTipLayerDescriptionMetadata.Register(context);
        }
    }
}
