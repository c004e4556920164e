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
    /// Abstract base for alert-like descriptions. Its metadata is registered without a description
    /// constructor, and its module's Register does nothing, so no instance is built from the
    /// "WebBaseAlertLike" name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class WebBaseAlertLikeDescription : Description
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public virtual string Type { get { return "WebBaseAlertLike"; } }
        
        private bool _open;
        private double _displayTime;
        private bool _keepOpen;
        private string _position;
        
        public WebBaseAlertLikeDescription() {}
        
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
        
        /// <summary>
        /// Stored as a double to match the metadata type "Number:double". No range or unit check is
        /// made here.
        /// </summary>
        [ClientName("displayTime")]
        public double DisplayTime
        {
            get
            {
                return _displayTime;
            }

            set
            {
                _displayTime = value;
                MarkDirty("DisplayTime");
            }
        }
        
        [ClientName("keepOpen")]
        public bool KeepOpen
        {
            get
            {
                return _keepOpen;
            }

            set
            {
                _keepOpen = value;
                MarkDirty("KeepOpen");
            }
        }
        
        /// <summary>
        /// Metadata allows only Bottom, Middle or Top.
        /// </summary>
        [ClientName("position")]
        public string Position
        {
            get
            {
                return _position;
            }

            set
            {
                _position = value;
                MarkDirty("Position");
            }
        }
    }
}
#pragma warning restore 1591
