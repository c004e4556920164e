using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialPieSeries : IgbAnchoredRadialSeries
    {
        public override string Type => "RadialPieSeries";

        /// <summary>
        /// Registers only when this runtime has no load request for the module yet.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbRadialPieSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbRadialPieSeriesModule.Register(IgBlazor);
            }
        }
    }
}
