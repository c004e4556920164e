using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event-argument description with no properties of its own; only its type name is exchanged.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ProvideCalculatorEventArgsDescription : Description
    {

        public virtual string Type
        {
            get
            {
                return "ProvideCalculatorEventArgs";
            }
        }
        public ProvideCalculatorEventArgsDescription()
        {
        }
    }
}
