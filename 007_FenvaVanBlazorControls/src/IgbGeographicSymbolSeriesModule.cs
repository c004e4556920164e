namespace FenvaVan.Blazor.Controls
{
    using System.Collections.Concurrent;
    using Microsoft.JSInterop;
    /// <summary>
    /// Loader entry for the renderer module "GeographicSymbolSeriesModule". All three methods key
    /// on that name for each runtime.
    /// </summary>
    public class IgbGeographicSymbolSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GeographicSymbolSeriesModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GeographicSymbolSeriesModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GeographicSymbolSeriesModule");
        }
    }
}
