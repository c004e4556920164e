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
    public partial class OnCollapsedEventArgsDescription : Description
    {
        /// <summary>
        /// Gets the type name for the description element.
        /// </summary>
        public virtual string Type {
            // Matches the name under which OnCollapsedEventArgsDescriptionMetadata registers the
            // constructor and metadata. This class carries no properties of its own.
            get { return "OnCollapsedEventArgs"; }
        }
        #pragma warning disable
        /// <summary>
        /// Initializes a new instance of the <see cref="OnCollapsedEventArgsDescription" />class.
        /// </summary>
        public OnCollapsedEventArgsDescription()
        {
        }
        #pragma warning restore
    }
}
