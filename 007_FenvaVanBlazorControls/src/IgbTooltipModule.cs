using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
    public class IgbTooltipModule
    {
        /// <summary>
        /// Loads under "WebTooltipModule". The other two methods must use the same name to stay
        /// consistent with this one.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebTooltipModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebTooltipModule");
        }
        
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebTooltipModule");
        }
    }
}
