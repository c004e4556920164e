using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class WebCalendarDescriptionModule
    {
        /// <summary>
        /// Registers the calendar base types, the value-changed event arguments and the calendar
        /// itself into one context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebCalendarBaseDescriptionModule.Register(context);
            WebComponentDataValueChangedEventArgsDescriptionMetadata.Register(context);
            WebCalendarDescriptionMetadata.Register(context);
        }
    }
}
