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
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using Microsoft.JSInterop;


    /// <summary>
    /// Describes a badge. Type returns "WebBadge", the same key its metadata registers the
    /// constructor under, so change both together.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebBadgeDescription : Description
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public virtual string Type { get { return "WebBadge"; } }
        
        private string _variant;
        private bool _outlined;
        private string _shape;
        
        public WebBadgeDescription() {}
        
        /// <summary>
        /// Metadata allows only the names Primary, Info, Success, Warning and Danger.
        /// </summary>
        [ClientName("variant")]
        public string Variant
        {
            get
            {
                return _variant;
            }

            set
            {
                _variant = value;
                MarkDirty("Variant");
            }
        }
        
        /// <summary>
        /// A bool cannot be null, so an unset description reports false here.
        /// </summary>
        [ClientName("outlined")]
        public bool Outlined
        {
            get
            {
                return _outlined;
            }

            set
            {
                _outlined = value;
                MarkDirty("Outlined");
            }
        }
        
        /// <summary>
        /// Metadata allows only Rounded or Square for a badge shape, a different set from the
        /// avatar's.
        /// </summary>
        [ClientName("shape")]
        public string Shape
        {
            get
            {
                return _shape;
            }

            set
            {
                _shape = value;
                MarkDirty("Shape");
            }
        }
    }
}
#pragma warning restore 1591
