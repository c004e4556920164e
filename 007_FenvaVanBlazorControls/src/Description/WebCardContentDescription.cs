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
    /// Has no properties of its own; only the type name is described.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCardContentDescription : Description
    {
        public virtual string Type
        {
            get => "WebCardContent";
        }
    }
}
