using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class WebCardContentDescriptionModule
    {
        /// <summary>
        /// Kept separate from WebCardDescriptionModule, which registers only the card itself.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebCardContentDescriptionMetadata.Register(context);
        }
    }
}
