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
    /// Abstract base for option-like descriptions. Its metadata registers no constructor, and its
    /// module's Register is empty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class WebBaseOptionLikeDescription : Description
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public virtual string Type { get { return "WebBaseOptionLike"; } }
        
        private bool _active;
        private bool _disabled;
        private bool _selected;
        private string _value;
        
        public WebBaseOptionLikeDescription() {}
        
        /// <summary>
        /// Active, Disabled and Selected are independent bools that default to false. Setting one
        /// does not change the others.
        /// </summary>
        [ClientName("active")]
        public bool Active
        {
            get
            {
                return _active;
            }

            set
            {
                _active = value;
                MarkDirty("Active");
            }
        }
        
        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }

            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }
        
        [ClientName("selected")]
        public bool Selected
        {
            get
            {
                return _selected;
            }

            set
            {
                _selected = value;
                MarkDirty("Selected");
            }
        }
        
        /// <summary>
        /// Metadata types this as a plain string, and null is stored as given.
        /// </summary>
        [ClientName("value")]
        public string Value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
    }
}
#pragma warning restore 1591
