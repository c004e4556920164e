using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Stacked bar series with its own type name. It adds no properties to IgbStackedBarSeries.
    /// </summary>
    public class IgbStacked100BarSeries : IgbStackedBarSeries
    {
        public override string Type => "Stacked100BarSeries";

        protected override void EnsureModulesLoaded()
        {
            // Register is skipped when this runtime already records a load request for the module.
            if (!IgbStacked100BarSeriesModule.IsLoadRequested(base.IgBlazor))
            {
                IgbStacked100BarSeriesModule.Register(base.IgBlazor);
            }
        }

        public IgbStacked100BarSeries()
        {
        }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            object result = null;
            if (result != null)
            {
                return result;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
