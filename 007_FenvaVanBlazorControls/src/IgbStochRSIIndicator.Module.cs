using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    public class IgbStochRSIIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Loads without an IsLoadRequested check; callers such as EnsureModulesLoaded make
            // that check first.
            ModuleLoader.Load(runtime, "StochRSIIndicatorModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
           ModuleLoader.MarkIsLoadRequested(runtime, "StochRSIIndicatorModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
           return ModuleLoader.IsLoadRequested(runtime, "StochRSIIndicatorModule");
        }
    }
}
