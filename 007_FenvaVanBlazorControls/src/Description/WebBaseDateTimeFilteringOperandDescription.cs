#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Channels;
    
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.DependencyInjection;
    
    using FenvaVan.Blazor.Controls;

    /// <summary>
    /// Adds no properties and only changes Type. That string must match the key its metadata
    /// registers under. The metadata starts from the filtering operand entries and then overrides
    /// the qualified name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebBaseDateTimeFilteringOperandDescription : WebFilteringOperandDescription
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public override string Type { get { return "WebBaseDateTimeFilteringOperand"; } }
    }
}
#pragma warning restore 1591
