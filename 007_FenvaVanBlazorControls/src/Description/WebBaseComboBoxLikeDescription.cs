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
    /// Abstract base for combo-box-like descriptions. Its metadata registers no constructor, and
    /// its module's Register is empty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class WebBaseComboBoxLikeDescription : Description
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public virtual string Type { get { return "WebBaseComboBoxLike"; } }
        
        private object _emitEvent;
        private bool _keepOpenOnSelect;
        private bool _keepOpenOnOutsideClick;
        private bool _open;
        
        public WebBaseComboBoxLikeDescription() {}
        
        /// <summary>
        /// Typed as object and described as "Unknown" in metadata, so any value, including null, is
        /// stored as given.
        /// </summary>
        [ClientName("emitEvent")]
        public object EmitEvent
        {
            get
            {
                return _emitEvent;
            }

            set
            {
                // There is no null, type or equality check, so every assignment marks EmitEvent as
                // changed.
                _emitEvent = value;
                MarkDirty("EmitEvent");
            }
        }
        
        [ClientName("keepOpenOnSelect")]
        public bool KeepOpenOnSelect
        {
            get
            {
                return _keepOpenOnSelect;
            }

            set
            {
                _keepOpenOnSelect = value;
                MarkDirty("KeepOpenOnSelect");
            }
        }
        
        [ClientName("keepOpenOnOutsideClick")]
        public bool KeepOpenOnOutsideClick
        {
            get
            {
                return _keepOpenOnOutsideClick;
            }

            set
            {
                _keepOpenOnOutsideClick = value;
                MarkDirty("KeepOpenOnOutsideClick");
            }
        }
        
        [ClientName("open")]
        public bool Open
        {
            get
            {
                return _open;
            }

            set
            {
                _open = value;
                MarkDirty("Open");
            }
        }
    }
}
#pragma warning restore 1591
