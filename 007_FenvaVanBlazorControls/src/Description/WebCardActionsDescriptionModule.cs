using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class WebCardActionsDescriptionModule
    {
        /// <summary>
        /// Registers the card actions part, which WebCardDescriptionModule does not register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebCardActionsDescriptionMetadata.Register(context);
        }
    }
}
