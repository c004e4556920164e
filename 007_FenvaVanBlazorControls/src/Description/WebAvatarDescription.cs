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
    /// Describes an avatar element. Each setter stores the value and then calls MarkDirty with the
    /// property name. That name must stay equal to the metadata key for the property, such as
    /// "Src".
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebAvatarDescription : Description
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public virtual string Type { get { return "WebAvatar"; } }
        
        private string _src;
        private string _alt;
        private string _initials;
        private string _shape;
        
        public WebAvatarDescription() {}
        
        [ClientName("src")]
        public string Src
        {
            get
            {
                return _src;
            }

            set
            {
                _src = value;
                // No comparison is made, so assigning the same value again still marks the
                // property as changed.
                MarkDirty("Src");
            }
        }
        
        [ClientName("alt")]
        public string Alt
        {
            get
            {
                return _alt;
            }

            set
            {
                _alt = value;
                MarkDirty("Alt");
            }
        }
        
        [ClientName("initials")]
        public string Initials
        {
            get
            {
                return _initials;
            }

            set
            {
                _initials = value;
                MarkDirty("Initials");
            }
        }
        
        /// <summary>
        /// Metadata limits the shape to the names Square, Circle and Rounded, sent as a string
        /// union.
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
