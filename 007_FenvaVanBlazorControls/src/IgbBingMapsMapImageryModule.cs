using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "BingMapsMapImageryModule". All three methods must use this same
    /// key, or the load check never matches.
    /// </summary>
    public class IgbBingMapsMapImageryModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "BingMapsMapImageryModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "BingMapsMapImageryModule");

        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "BingMapsMapImageryModule");
        }
    }
}

#nullable restore
#pragma warning restore CS1591
