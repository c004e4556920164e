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
    public class WebCardDescription : Description
    {
        public virtual string Type
        {
            get => "WebCard";
        }

        /// <summary>
        /// Defaults to false. Assignments mark "Elevated" dirty, matching the metadata key, and the
        /// client name is "elevated".
        /// </summary>
        bool _elevated = default;
        [ClientName("elevated")]
        public bool Elevated
        {
            get
            {
                return _elevated;
            }
            set
            {
                _elevated = value;
                MarkDirty("Elevated");
            }
        }
    }
}
