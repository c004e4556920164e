using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Text.Json;
using System.Dynamic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Polar area series that adds UnknownValuePlotting on top of the polar line base.
    /// </summary>
    public  class IgbPolarAreaSeries : IgbPolarLineSeriesBase
    {
        public override string Type
        {
            get
            {
                return "PolarAreaSeries";
            }
        }


        /// <summary>
        /// Until it is set, this holds the enum's zero value and is not sent, because it is not
        /// dirty.
        /// </summary>
        private UnknownValuePlotting _unknownValuePlotting ;

        protected override void EnsureModulesLoaded()
        {
            // Register is skipped when a load was already requested for this runtime.
            if (!IgbPolarAreaSeriesModule.IsLoadRequested(IgBlazor)) {
                IgbPolarAreaSeriesModule.Register(IgBlazor);
            }
        }


        public IgbPolarAreaSeries() : base()
        {

        }


        
        /// <summary>
        /// Gets or sets the unknownValuePlotting.
        /// </summary>
        [Parameter]
        public UnknownValuePlotting UnknownValuePlotting
        {
            get
            {
                return this._unknownValuePlotting;
            }
            set
            {
                // The first assignment always marks it dirty, so explicitly setting the default
                // value still sends it.
                if (this._unknownValuePlotting != value || !IsPropDirty("UnknownValuePlotting"))
                {
                    MarkPropDirty("UnknownValuePlotting");
                }
                this._unknownValuePlotting = value;
            }
        }


        public override object FindByName(string name)
        {
            object o = base.FindByName(name);
            if (o != null)
                return o;

            return null;
            
        }

        private static bool _marshalByValue = true;

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if ( this.IsPropDirty("UnknownValuePlotting")) {
                ser.AddEnumProp("unknownValuePlotting", _unknownValuePlotting);
            }
        }

    }
}
