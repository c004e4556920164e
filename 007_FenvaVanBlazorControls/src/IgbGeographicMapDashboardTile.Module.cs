namespace FenvaVan.Blazor.Controls
{
    public class IgbGeographicMapDashboardTileModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GeographicMapDashboardTileModule");

            // Marks the map and dashboard tile modules as requested without loading them, so
            // IsLoadRequested reports true for both.
            IgbGeographicMapModule.MarkIsLoadRequested(runtime);
            IgbDashboardTileModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GeographicMapDashboardTileModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GeographicMapDashboardTileModule");
        }
    }
}
