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
    public partial class OnPopupEventArgsDescription : Description
    {
        /// <summary>
        /// Gets the type name for the description element.
        /// </summary>
        public virtual string Type {
            // Matches the name under which OnPopupEventArgsDescriptionMetadata registers the
            // constructor and metadata. This class carries no properties.
            get { return "OnPopupEventArgs"; }
        }
        #pragma warning disable
        /// <summary>
        /// Initializes a new instance of the <see cref="OnPopupEventArgsDescription" />class.
        /// </summary>
        public OnPopupEventArgsDescription()
        {
        }
        #pragma warning restore
    }
}
