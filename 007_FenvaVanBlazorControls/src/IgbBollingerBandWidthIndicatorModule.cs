using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "BollingerBandWidthIndicatorModule". All three methods must use this
    /// same key, or the load check never matches.
    /// </summary>
    public class IgbBollingerBandWidthIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "BollingerBandWidthIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "BollingerBandWidthIndicatorModule");

        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "BollingerBandWidthIndicatorModule");
        }
    }
}

#nullable restore
#pragma warning restore CS1591
