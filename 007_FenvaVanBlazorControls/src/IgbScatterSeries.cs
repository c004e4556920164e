using System;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.ComponentModel.DataAnnotations;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Plain scatter series with no settings of its own. Only its type name and script module
    /// differ from the base.
    /// </summary>
    public class IgbScatterSeries : IgbScatterBase
    {

        /// <summary>
        /// Gets the Type, for ScatterSeries this is "ScatterSeries"
        /// </summary>
        public override   string Type {
            get {
                return "ScatterSeries";
            }
        }

        protected override void EnsureModulesLoaded() 
        {
            if (!IgbScatterSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbScatterSeriesModule.Register(IgBlazor);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbScatterSeries"/> class.
        /// </summary>
        public IgbScatterSeries()  
        {
        }

        /// <summary>
        /// Adds no names of its own; the result is the base lookup, else null.
        /// </summary>
        public override object FindByName(string name) {
            var baseResult = base.FindByName(name);
            if (baseResult != null) {
                return baseResult;
            }
            return null;
        }

        /// <summary>
        /// Nothing is added here, so only the base settings are sent.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }

}
