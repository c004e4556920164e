using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Plain spline series. IsSplineShapePartOfRange and SplineType are inherited from
    /// IgbSplineSeriesBase.
    /// </summary>
    public class IgbSplineSeries : IgbSplineSeriesBase
    {
        public override string Type => "SplineSeries";

        protected override void EnsureModulesLoaded()
        {
            // Register is called only when this runtime has no load requested for
            // SplineSeriesModule yet.
            if (!IgbSplineSeriesModule.IsLoadRequested(base.IgBlazor))
            {
                IgbSplineSeriesModule.Register(base.IgBlazor);
            }
        }

        public IgbSplineSeries()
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
