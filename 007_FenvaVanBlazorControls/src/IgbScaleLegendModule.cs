using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Loads the "ScaleLegendModule" browser module and tracks, per runtime, whether its load was
    /// requested.
    /// </summary>
    public class IgbScaleLegendModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ScaleLegendModule");
        }
        
        /// <summary>
        /// Records the request without loading, so EnsureModulesLoaded skips Register.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ScaleLegendModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ScaleLegendModule");
        }
    }
}
