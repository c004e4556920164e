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
    /// Has no properties; the description exists so the header can be created by name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCardHeaderDescription : Description
    {
        public virtual string Type
        {
            get => "WebCardHeader";
        }
    }
}
