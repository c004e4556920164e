using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Loads the "RowSeparatorModule" browser module and tracks, per runtime, whether its load was
    /// requested.
    /// </summary>
    public class IgbRowSeparatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "RowSeparatorModule");
        }
        
        /// <summary>
        /// Records the request without loading, so EnsureModulesLoaded will skip Register
        /// afterwards.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "RowSeparatorModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "RowSeparatorModule");
        }
    }
}
