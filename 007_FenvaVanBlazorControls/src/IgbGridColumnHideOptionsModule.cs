using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by the module name. Register loads the module, while
    /// MarkIsLoadRequested only records the request.
    /// </summary>
    public class IgbGridColumnHideOptionsModule
    {
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "GridColumnHideOptionsModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "GridColumnHideOptionsModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "GridColumnHideOptionsModule");
        }
    }
}
