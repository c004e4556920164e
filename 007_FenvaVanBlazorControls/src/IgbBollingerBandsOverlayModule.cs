using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "BollingerBandsOverlayModule". All three methods must use this same
    /// key, or the load check never matches.
    /// </summary>
    public class IgbBollingerBandsOverlayModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "BollingerBandsOverlayModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "BollingerBandsOverlayModule");

        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "BollingerBandsOverlayModule");
        }
    }
}

#nullable restore
#pragma warning restore CS1591
