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
    /// Only the Type name differs from the base. Detail and its change tracking come from
    /// WebCancelableEventArgsDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCancelableBrowserEventArgsDescription : WebCancelableEventArgsDescription
    {
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "CancelableBrowserEventArgs";

        public override string Type
        {
            get => "WebCancelableBrowserEventArgs";
        }
    }
}
