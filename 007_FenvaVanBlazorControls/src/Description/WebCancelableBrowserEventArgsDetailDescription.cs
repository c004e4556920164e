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
    /// Abstract, so it cannot be constructed directly. Its metadata class registers no constructor
    /// for it.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class WebCancelableBrowserEventArgsDetailDescription : Description
    {
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "CancelableBrowserEventArgsDetail";

        /// <summary>
        /// Virtual so that subclasses can report their own type name.
        /// </summary>
        public virtual string Type
        {
            get => "WebCancelableBrowserEventArgsDetail";
        }
    }
}
