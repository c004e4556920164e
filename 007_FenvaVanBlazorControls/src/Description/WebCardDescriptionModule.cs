using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class WebCardDescriptionModule
    {
        /// <summary>
        /// Registers the card alone; each card part has its own module.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebCardDescriptionMetadata.Register(context);
        }
    }
}
