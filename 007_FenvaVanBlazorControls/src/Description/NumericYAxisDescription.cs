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
    public partial class NumericYAxisDescription : StraightNumericAxisBaseDescription
    {
        /// <summary>
        /// Gets the type name for the description element.
        /// </summary>
        public override string Type {
            // This class adds no properties. The distinct name is all that separates it from
            // NumericXAxis when a description is rebuilt by name.
            get { return "NumericYAxis"; }
        }
        
        #pragma warning disable
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericYAxisDescription" />class.
        /// </summary>
        public NumericYAxisDescription()
        {
        }
        #pragma warning restore
    }
}
