using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Loads the browser-side module by the name FilterOperandModule. All three methods must use
    /// that same string.
    /// </summary>
    public class IgbFilterOperandModule
    {
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "FilterOperandModule");
        }

        /// <summary>
        /// Only marks the module as requested. Load is not called.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "FilterOperandModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "FilterOperandModule");
        }
    }
}
