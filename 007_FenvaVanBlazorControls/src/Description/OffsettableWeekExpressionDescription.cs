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
    public abstract partial class OffsettableWeekExpressionDescription : WrapperExpressionDescription
    {
        /// <summary>
        /// Gets the type name for the description element.
        /// </summary>
        public override string Type {
            // The class is abstract, so this name is registered with metadata only and no
            // constructor. A description can be created only as a concrete subclass. The
            // marshal-by-value alias below repeats this name.
            get { return "OffsettableWeekExpression"; }
        }
        
        /// <summary>
        /// Marks whether instances of this type can be marshalled by value when passed as method arguments or return values.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// Returns the alias that can be used during marshalling by value when compression is applied.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "OffsettableWeekExpression";
        #pragma warning disable
        /// <summary>
        /// Initializes a new instance of the <see cref="OffsettableWeekExpressionDescription" />class.
        /// </summary>
        public OffsettableWeekExpressionDescription()
        {
        }
        #pragma warning restore
    }
}
