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
    /// Adds one property to the toolbar directive description and overrides Type. The override
    /// string must stay "WebBaseToolbarColumnActionsDirective".
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebBaseToolbarColumnActionsDirectiveDescription : WebBaseToolbarDirectiveDescription
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public override string Type { get { return "WebBaseToolbarColumnActionsDirective"; } }
        
        private string _name;

        [ClientName("name")]
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
                // Marks only "Name" as changed and leaves inherited properties untouched.
                MarkDirty("Name");
            }
        }
    }
}
#pragma warning restore 1591
