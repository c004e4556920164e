using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The PolarLineSeries series can be used to render a polar chart based upon Cartesian point data.
    /// </summary>
    public class IgbPolarLineSeries : IgbPolarLineSeriesBase
    {
        /// <summary>
        /// Names this series kind on the renderer side.
        /// </summary>
        public override string Type
        {
            get
            {
                return "PolarLineSeries";
            }
        }

        /// <summary>
        /// Registers PolarLineSeriesModule only when no load has yet been requested for this
        /// runtime. Later instances skip it.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbPolarLineSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbPolarLineSeriesModule.Register(IgBlazor);
            }
        }

        public IgbPolarLineSeries() : base() {}

        private UnknownValuePlotting _unknownValuePlotting;
        /// <summary>
        /// Gets or sets how to handle Unknown values in the series.
        /// </summary>
        [Parameter]
        public UnknownValuePlotting UnknownValuePlotting
        {
            set
            {
                // Same rule as the polar base setters: any assignment leaves the property dirty,
                // so it gets sent.
                if (_unknownValuePlotting != value || !IsPropDirty("UnknownValuePlotting"))
                {
                    MarkPropDirty("UnknownValuePlotting");
                }
                _unknownValuePlotting = value;
            }
            get
            {
                return _unknownValuePlotting;
            }
        }

        public override object FindByName(string name)
        {
            var fnd = base.FindByName(name);
            if (fnd != null)
            {
                return fnd;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base call writes all shared polar properties before unknownValuePlotting is
            // added.
            base.SerializeCore(ser);

            if (IsPropDirty("UnknownValuePlotting"))
            {
                ser.AddEnumProp("unknownValuePlotting", _unknownValuePlotting);
            }
        }
    }

    /// <summary>
    /// All three methods key on the same "PolarLineSeriesModule" name. Renaming it in only one of
    /// them breaks the load-requested check.
    /// </summary>
    public class IgbPolarLineSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "PolarLineSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PolarLineSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PolarLineSeriesModule");
        }
    }
}
