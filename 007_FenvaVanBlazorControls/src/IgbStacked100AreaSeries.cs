using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Stacked area series whose type name is Stacked100AreaSeries. All of its settings come from
    /// IgbStackedAreaSeries.
    /// </summary>
    public class IgbStacked100AreaSeries : IgbStackedAreaSeries
    {
        public override string Type => "Stacked100AreaSeries";

        protected override void EnsureModulesLoaded()
        {
            // Registers Stacked100AreaSeriesModule only while no load is recorded as requested for
            // this runtime.
            if (!IgbStacked100AreaSeriesModule.IsLoadRequested(base.IgBlazor))
            {
                IgbStacked100AreaSeriesModule.Register(base.IgBlazor);
            }
        }

        public IgbStacked100AreaSeries()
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
