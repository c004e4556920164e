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
    public partial class NumericXAxisDescription : StraightNumericAxisBaseDescription
    {
        /// <summary>
        /// Gets the type name for the description element.
        /// </summary>
        public override string Type {
            // This class adds no properties. The distinct name is all that separates it from
            // NumericYAxis when a description is rebuilt by name.
            get { return "NumericXAxis"; }
        }
        
        #pragma warning disable
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericXAxisDescription" />class.
        /// </summary>
        public NumericXAxisDescription()
        {
        }
        #pragma warning restore
    }
}
