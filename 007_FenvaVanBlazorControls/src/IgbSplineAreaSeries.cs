using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Spline area series that adds no properties. IsSplineShapePartOfRange and SplineType come
    /// from IgbSplineSeriesBase.
    /// </summary>
    public class IgbSplineAreaSeries : IgbSplineSeriesBase
    {
        public override string Type => "SplineAreaSeries";

        protected override void EnsureModulesLoaded()
        {
            // Registers its module only if this runtime has no load requested for it yet.
            if (!IgbSplineAreaSeriesModule.IsLoadRequested(base.IgBlazor))
            {
                IgbSplineAreaSeriesModule.Register(base.IgBlazor);
            }
        }

        public IgbSplineAreaSeries()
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
