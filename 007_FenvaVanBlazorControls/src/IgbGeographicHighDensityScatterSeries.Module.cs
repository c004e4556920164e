namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Register, MarkIsLoadRequested and IsLoadRequested must all use the same module name string.
    /// </summary>
    public class IgbGeographicHighDensityScatterSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GeographicHighDensityScatterSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GeographicHighDensityScatterSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GeographicHighDensityScatterSeriesModule");
        }
    }
}
