namespace FenvaVan.Blazor.Controls
{
    using System.Buffers.Text;

    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;

    public class IgbOverlaysModule
    {
        /// <summary>
        /// The overlays module is loaded first, and then the other two modules are marked.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "OverlaysModule");
            // The price channel and Bollinger bands overlay modules are only marked as requested
            // here. Their own Register methods are not called.
            IgbPriceChannelOverlayModule.MarkIsLoadRequested(runtime);
            IgbBollingerBandsOverlayModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "OverlaysModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "OverlaysModule");
        }
    }
}
