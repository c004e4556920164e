namespace FenvaVan.Blazor.Controls
{
    using System.Collections.Concurrent;
    using Microsoft.JSInterop;
    /// <summary>
    /// Loader entry for the renderer module "GeographicTileSeriesModule". All three methods key on
    /// that name for each runtime.
    /// </summary>
    public class IgbGeographicTileSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GeographicTileSeriesModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GeographicTileSeriesModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GeographicTileSeriesModule");
        }
    }
}
