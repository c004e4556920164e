namespace FenvaVan.Blazor.Controls.Description
{
    using System.Collections.Concurrent;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Numerics;
    using System.ComponentModel;
    using Microsoft.JSInterop;
    using Microsoft.Extensions.Logging;
    using FenvaVan.Blazor.Controls;

    using Microsoft.AspNetCore.Components;
    using FenvaVan.Blazor.Controls.Description;
    using Microsoft.AspNetCore.Components.Web;

    [DontObfuscate]
    public class DataAnnotationRectLayerDescriptionModule
    {
        /// <summary>
        /// Entry point for the rectangle layer. It registers the layer's metadata and factory
        /// through DataAnnotationRectLayerDescriptionMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DataAnnotationRectLayerDescriptionMetadata.Register(context);
        }
    }
}
