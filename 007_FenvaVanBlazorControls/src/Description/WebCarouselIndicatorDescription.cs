using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Has no properties; the description exists so the indicator can be created by name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCarouselIndicatorDescription : Description
    {
        public virtual string Type
        {
            get => "WebCarouselIndicator";
        }
    }
}
