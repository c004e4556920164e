using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components.RenderTree;
using System.Text.Json;
using System.Text.Encodings;
using Microsoft.AspNetCore.Components;
using System.CodeDom.Compiler;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class OnBalanceVolumeIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Gets the type name for the description element.
        /// </summary>
        public override string Type {
            // Adds no properties. Everything described comes from
            // StrategyBasedIndicatorDescription, and this name is the only data that sets it
            // apart.
            get { return "OnBalanceVolumeIndicator"; }
        }
        
        #pragma warning disable
        /// <summary>
        /// Initializes a new instance of the <see cref="OnBalanceVolumeIndicatorDescription" />class.
        /// </summary>
        public OnBalanceVolumeIndicatorDescription()
        {
        }
        #pragma warning restore
    }
}
