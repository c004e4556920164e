using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Wraps the client module "WebRatingSymbolModule". The name must stay identical across
    /// Register, MarkIsLoadRequested and IsLoadRequested.
    /// </summary>
    public class IgbRatingSymbolModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebRatingSymbolModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebRatingSymbolModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebRatingSymbolModule");
        }
    }
}
