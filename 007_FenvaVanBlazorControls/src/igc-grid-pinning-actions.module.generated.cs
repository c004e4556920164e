using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods must use the same module name. Otherwise the IsLoadRequested check in
    /// EnsureModulesLoaded would not see the load.
    /// </summary>
    public class IgbGridPinningActionsModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
           ModuleLoader.Load(runtime, "WebGridPinningActionsModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
           ModuleLoader.MarkIsLoadRequested(runtime, "WebGridPinningActionsModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
           return ModuleLoader.IsLoadRequested(runtime, "WebGridPinningActionsModule");
        }
    }
}
