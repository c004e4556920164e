using System;
using System.Text.Json.Nodes;
using System.Text.Json;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Line series whose only setting of its own is UnknownValuePlotting, sent as an enum under
    /// "unknownValuePlotting".
    /// </summary>
    public class IgbLineSeries  : IgbHorizontalAnchoredCategorySeries
    {
        private UnknownValuePlotting _unknownValuePlotting;
        public override string Type { get { return "LineSeries"; } }

        protected override void EnsureModulesLoaded()
        {
            if (!IgbLineSeriesModule.IsLoadRequested(this.IgBlazor)) {
                IgbLineSeriesModule.Register(this.IgBlazor);
            }
        }

        public IgbLineSeries () : base()
        {
        }

        [Parameter]
        public UnknownValuePlotting UnknownValuePlotting
        {
            get { return this._unknownValuePlotting; }
            set
            {
                // The first assignment marks the property dirty even when it equals the enum's
                // default, so an explicit default is still sent. When it is never set, it is
                // omitted.
                if (this._unknownValuePlotting != value || !IsPropDirty("UnknownValuePlotting"))
                {
                    MarkPropDirty("UnknownValuePlotting");
                }
                this._unknownValuePlotting = value;
            }
        }

        public override object FindByName(string name)
        {
            object found = base.FindByName(name);
            if (found != null)
                return found;
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Base series properties are written first, and this adds only the series' own
            // setting.
            if (IsPropDirty("UnknownValuePlotting")) {
                ser.AddEnumProp("unknownValuePlotting", this._unknownValuePlotting);
            }
        }
    }
}
