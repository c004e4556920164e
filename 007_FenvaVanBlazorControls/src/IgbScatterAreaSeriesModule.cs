using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Loads the "ScatterAreaSeriesModule" browser module and tracks, per runtime, whether its load
    /// was requested.
    /// </summary>
    public class IgbScatterAreaSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ScatterAreaSeriesModule");
        }
        
        /// <summary>
        /// Records the request without loading, so EnsureModulesLoaded skips Register.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ScatterAreaSeriesModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ScatterAreaSeriesModule");
        }
    }
}
