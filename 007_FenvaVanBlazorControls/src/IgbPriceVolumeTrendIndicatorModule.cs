namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the Price Volume Trend Indicator.
    /// </summary>
	public class IgbPriceVolumeTrendIndicatorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The module key must be the same string in all three methods, or the load request is
            // not recognized.
            ModuleLoader.Load(runtime, "PriceVolumeTrendIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PriceVolumeTrendIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PriceVolumeTrendIndicatorModule");
        }

    }
}
