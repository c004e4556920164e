namespace FenvaVan.Blazor.Controls
{
    public class IgbGeographicMapCoreModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GeographicMapCoreModule");

            // After loading the core, this only marks the four imagery modules as requested
            // without loading them. IsLoadRequested then reports true for each of them.
            IgbBingMapsMapImageryModule.MarkIsLoadRequested(runtime);
            IgbOpenStreetMapImageryModule.MarkIsLoadRequested(runtime);
            IgbCustomMapImageryModule.MarkIsLoadRequested(runtime);
            IgbArcGISOnlineMapImageryModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GeographicMapCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GeographicMapCoreModule");
        }
    }
}
