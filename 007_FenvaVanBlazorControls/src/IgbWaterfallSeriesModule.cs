namespace FenvaVan.Blazor.Controls
{
    using Microsoft.JSInterop;

    /// <summary>
    /// The key string is the only module identifier passed, so all three methods must use the same
    /// key.
    /// </summary>
    public class IgbWaterfallSeriesModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WaterfallSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WaterfallSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WaterfallSeriesModule");
        }

    }
}
