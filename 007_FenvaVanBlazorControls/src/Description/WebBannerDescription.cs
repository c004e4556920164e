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
    /// Describes a banner. Registering its metadata also registers the void event args metadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebBannerDescription : Description
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public virtual string Type { get { return "WebBanner"; } }
        
        private bool _open;
        private string _closing;
        private string _closed;
        
        public WebBannerDescription() {}
        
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
        /// Holds an event reference rather than data, and metadata types it as EventRef for the
        /// closing event. The field is named _closing, but the name passed to MarkDirty must be
        /// "ClosingRef".
        /// </summary>
        [NativeProperty]
        [ClientName("closingRef")]
        public string ClosingRef
        {
            get
            {
                return _closing;
            }

            set
            {
                _closing = value;
                MarkDirty("ClosingRef");
            }
        }
        
        /// <summary>
        /// Same pattern for the closed event, so "ClosedRef" must keep matching the metadata key.
        /// </summary>
        [NativeProperty]
        [ClientName("closedRef")]
        public string ClosedRef
        {
            get
            {
                return _closed;
            }

            set
            {
                _closed = value;
                MarkDirty("ClosedRef");
            }
        }
    }
}
#pragma warning restore 1591
