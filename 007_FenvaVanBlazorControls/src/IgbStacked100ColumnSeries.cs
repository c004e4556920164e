using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Stacked column series with its own type name. It adds no properties to
    /// IgbStackedColumnSeries.
    /// </summary>
    public class IgbStacked100ColumnSeries : IgbStackedColumnSeries
    {
        public override string Type => "Stacked100ColumnSeries";

        protected override void EnsureModulesLoaded()
        {
            // Only calls Register when IsLoadRequested reports no request yet for this runtime.
            if (!IgbStacked100ColumnSeriesModule.IsLoadRequested(base.IgBlazor))
            {
                IgbStacked100ColumnSeriesModule.Register(base.IgBlazor);
            }
        }

        public IgbStacked100ColumnSeries()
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
