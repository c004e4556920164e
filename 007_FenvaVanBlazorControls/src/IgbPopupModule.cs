using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    public class IgbPopupModule
    {
        /// <summary>
        /// Loads the JavaScript code of the PopupModule package.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Loads the "PopupModule" package script for the given runtime.
            ModuleLoader.Load(runtime, "PopupModule");
        }

        /// <summary>
        /// Marks the module as requested without loading it. After this, IsLoadRequested reports
        /// true and IgbPopup skips Register.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PopupModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PopupModule");
        }

    }
}
