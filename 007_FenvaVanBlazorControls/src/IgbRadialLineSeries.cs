using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialLineSeries : IgbAnchoredRadialSeries
    {
        public override string Type => "RadialLineSeries";

        /// <summary>
        /// Registers only when this runtime has no load request for the module yet.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbRadialLineSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbRadialLineSeriesModule.Register(IgBlazor);
            }
        }
    }
}
