using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
    public class IgbGridColumnFilterOptionsModule
    {
        /// <summary>
        /// Loads the filter options module and also marks the checkbox list module as requested,
        /// without calling its Register.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "GridColumnFilterOptionsModule");
			IgbCheckboxListModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// Only records the request and does not load anything.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "GridColumnFilterOptionsModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "GridColumnFilterOptionsModule");
        }
    }
}
