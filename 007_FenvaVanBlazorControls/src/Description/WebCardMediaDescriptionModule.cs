using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class WebCardMediaDescriptionModule
    {
        /// <summary>
        /// Registers the media part separately from the card.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebCardMediaDescriptionMetadata.Register(context);
        }
    }
}
