using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebCardActionsDescription : Description
    {
        public virtual string Type
        {
            get => "WebCardActions";
        }

        /// <summary>
        /// The metadata lists Horizontal and Vertical for this string. The field starts as null
        /// until it is assigned.
        /// </summary>
        string _orientation = default;
        [ClientName("orientation")]
        public string Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                _orientation = value;
                MarkDirty("Orientation");
            }
        }
    }
}
