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
    /// Detail payload for the base event args. Like its parent type, it is marked to marshal by
    /// value.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebBaseEventArgsDetailDescription : Description
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public virtual string Type { get { return "WebBaseEventArgsDetail"; } }
        
        private object _owner;

        public WebBaseEventArgsDetailDescription() {}
        
        /// <summary>
        /// Typed as object and described as "Unknown" in metadata, so the owner is stored as given
        /// with no type check.
        /// </summary>
        [ClientName("owner")]
        public object Owner
        {
            get
            {
                return _owner;
            }

            set
            {
                _owner = value;
                MarkDirty("Owner");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Matches the qualified name "BaseEventArgsDetail" in the metadata, so keep the two equal.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "BaseEventArgsDetail";
    }
}
#pragma warning restore 1591
