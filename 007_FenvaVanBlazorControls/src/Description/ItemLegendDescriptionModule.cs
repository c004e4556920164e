using System.ComponentModel;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description metadata for the <see cref="ItemLegend"/> class and its properties.
    /// </summary>
    [DontObfuscate]
    public class ItemLegendDescriptionModule
    {
        /// <summary>
        /// Register metadata for the <see cref="ItemLegend"/> class
        /// </summary>
        /// <param name="context">the description context to register metadata in</param>
        public static void Register(TypeDescriptionContext context)
        {
            // No dependent modules are registered here. The LegendBase entries already reach the
            // context inside ItemLegend's own dictionary through FillMetadata.
            ItemLegendDescriptionMetadata.Register(context);
        }
    }
}
