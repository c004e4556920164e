namespace FenvaVan.Blazor.Controls
{
    public class IgbLinearGaugeDashboardTileModule
    {
        /// <summary>
        /// Marking does not run IgbLinearGaugeModule.Register, so the gauge core module that
        /// Register would mark is not marked along this path.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "LinearGaugeDashboardTileModule");
            IgbLinearGaugeModule.MarkIsLoadRequested(runtime);
            IgbDashboardTileModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "LinearGaugeDashboardTileModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "LinearGaugeDashboardTileModule");
        }
    }
}
