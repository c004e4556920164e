using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbRadialGaugeDashboardTileModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "RadialGaugeDashboardTileModule");

            // Marking does not run the gauge module's Register, so the gauge core and
            // interactivity modules are not flagged by this.
            IgbRadialGaugeModule.MarkIsLoadRequested(runtime);
            IgbDashboardTileModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// Flags only this module; its dependencies stay unflagged.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "RadialGaugeDashboardTileModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "RadialGaugeDashboardTileModule");
        }
    }
}
