using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Loads FinalValueLayerModule through ModuleLoader. All three methods must use the same key,
    /// or the request check will not match the load.
    /// </summary>
    public class IgbFinalValueLayerModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "FinalValueLayerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "FinalValueLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "FinalValueLayerModule");
        }
    }
}
