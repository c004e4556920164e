using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialColumnSeries : IgbAnchoredRadialSeries
    {
        public override string Type => "RadialColumnSeries";

        /// <summary>
        /// Registers only when this runtime has no load request for the module, so repeated renders
        /// do not load it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbRadialColumnSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbRadialColumnSeriesModule.Register(IgBlazor);
            }
        }
    }
}
