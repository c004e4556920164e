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
    /// Scatter line series. It adds only the unknown-value plotting mode to the base scatter
    /// settings.
    /// </summary>
    public class IgbScatterLineSeries : IgbScatterBase
    {
        
        /// <summary>
        /// Holds the enum default until assigned. The default is sent only once the property is
        /// assigned.
        /// </summary>
        UnknownValuePlotting _unknownValuePlotting;

        /// <summary>
        /// Gets the Type, for ScatterLineSeries this is "ScatterLineSeries"
        /// </summary>
        public override   string Type {
            get {
                return "ScatterLineSeries";
            }
        }

        protected override void EnsureModulesLoaded() 
        {
            if (!IgbScatterLineSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbScatterLineSeriesModule.Register(IgBlazor);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbScatterLineSeries"/> class.
        /// </summary>
        public IgbScatterLineSeries()  
        {
        }
        
        /// <summary>
        /// Gets or sets the UnknownValuePlotting.
        /// </summary>
        [Parameter]
        public UnknownValuePlotting UnknownValuePlotting  
        {
            get => _unknownValuePlotting;
            set {
                // First assignment always marks dirty, even when it equals the default. Later
                // equal assignments while dirty change nothing.
                if (_unknownValuePlotting != value || !IsPropDirty("UnknownValuePlotting"))
                {
                    MarkPropDirty("UnknownValuePlotting");
                }
                _unknownValuePlotting = value;
            }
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
        /// Base settings first, then the plotting mode as an enum prop, and only when dirty.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("UnknownValuePlotting"))
            {
                ser.AddEnumProp("unknownValuePlotting", _unknownValuePlotting);
            }
            
        }
    }

}
