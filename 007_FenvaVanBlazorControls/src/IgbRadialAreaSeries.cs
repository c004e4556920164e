using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    public class IgbRadialAreaSeries : IgbAnchoredRadialSeries
    {

        private UnknownValuePlotting _unknownValuePlotting;

        public override string Type
        {
            get
            {
                return "RadialAreaSeries";
            }
        }

        /// <summary>
        /// Register runs only while the runtime reports no load request for this module.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbRadialAreaSeriesModule.IsLoadRequested(this.IgBlazor))
                IgbRadialAreaSeriesModule.Register(this.IgBlazor);
        }

        public IgbRadialAreaSeries()
        {
        }


        [Parameter]
        public UnknownValuePlotting UnknownValuePlotting
        {
            set 
            { 
                // The first assignment marks it dirty even if equal to the current value, so an
                // explicit default is still sent. This reads the old field, so it must precede the
                // store.
                if (this._unknownValuePlotting != value || !this.IsPropDirty("UnknownValuePlotting"))
                    this.MarkPropDirty("UnknownValuePlotting");

                this._unknownValuePlotting = value; 
            }
            get { return this._unknownValuePlotting; }
        }

        public override object? FindByName(string name)
        {
            var baseValue = base.FindByName(name);
            if (baseValue != null)
                return baseValue;

            object? result = null;
            if (result != null)
                return result;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Never set means never written, leaving the renderer's own default.
            if (this.IsPropDirty("UnknownValuePlotting"))
            {
                ser.AddEnumProp("unknownValuePlotting", this._unknownValuePlotting);
            }
        }
    }
}
