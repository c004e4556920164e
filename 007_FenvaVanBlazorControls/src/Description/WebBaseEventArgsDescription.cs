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
    /// Event args that carry a single detail object. Registering its metadata also registers the
    /// detail's metadata.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebBaseEventArgsDescription : Description
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public virtual string Type { get { return "WebBaseEventArgs"; } }
        
        private WebBaseEventArgsDetailDescription _detail;

        public WebBaseEventArgsDescription() {}
        
        [ClientName("detail")]
        public WebBaseEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }

            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }

        /// <summary>
        /// These fields mirror the "__marshalByValue" metadata entry. The alias equals the
        /// qualified name "BaseEventArgs" given there, so rename both together.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "BaseEventArgs";
    }
}
#pragma warning restore 1591
