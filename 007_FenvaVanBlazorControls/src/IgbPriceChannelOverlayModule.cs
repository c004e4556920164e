namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a Price Channel Overlay.
    /// </summary>
	public class IgbPriceChannelOverlayModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The module key must be the same string in all three methods, or the load request is
            // not recognized.
            ModuleLoader.Load(runtime, "PriceChannelOverlayModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PriceChannelOverlayModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PriceChannelOverlayModule");
        }

    }
}
