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
    public class DataAnnotationLineLayerDescriptionModule
    {
        /// <summary>
        /// Entry point for the line layer. Only its own metadata is registered; the inherited keys
        /// arrive through FillMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DataAnnotationLineLayerDescriptionMetadata.Register(context);
        }
    }
}
