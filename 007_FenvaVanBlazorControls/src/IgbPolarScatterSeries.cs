using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The PolarScatterSeries represents a polar bubble or scatter chart.
    /// </summary>
    public class IgbPolarScatterSeries : IgbPolarBase
    {
        public override string Type
        {
            get
            {
                return "PolarScatterSeries";
            }
        }

        /// <summary>
        /// Registers PolarScatterSeriesModule only when no load has yet been requested for this
        /// runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbPolarScatterSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbPolarScatterSeriesModule.Register(IgBlazor);
            }
        }

        public IgbPolarScatterSeries() : base() {}

        public override object FindByName(string name)
        {
            var fnd = base.FindByName(name);
            if (fnd != null)
            {
                return fnd;
            }

            return null;
        }

        /// <summary>
        /// There are no scatter-specific properties. Everything serialized comes from IgbPolarBase
        /// and its bases.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }

    /// <summary>
    /// All three methods key on the same "PolarScatterSeriesModule" name, so it has to stay
    /// identical in each.
    /// </summary>
    public class IgbPolarScatterSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "PolarScatterSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PolarScatterSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PolarScatterSeriesModule");
        }
    }
}
