using FenvaVan.Blazor;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods pass the same module name, so keep them identical when renaming.
    /// </summary>
    public class IgbValueLayerModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ValueLayerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ValueLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ValueLayerModule");
        }
    }
}
