using FenvaVan.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Loads the browser-side list panel module by its registered name through ModuleLoader.
    /// </summary>
    public class IgbListPanelModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "ListPanelModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ListPanelModule");
        }

        /// <summary>
        /// Callers check this before Register so the load is requested once per runtime.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ListPanelModule");
        }
    }
}
