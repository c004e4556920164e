namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The name string passed to ModuleLoader must match across all three methods.
    /// </summary>
    public class IgbGeographicContourLineSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GeographicContourLineSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GeographicContourLineSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GeographicContourLineSeriesModule");
        }
    }
}
