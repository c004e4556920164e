namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// All three methods pass the "TrendLineLayerModule" key to ModuleLoader, so the key must stay
    /// identical in each.
    /// </summary>
    public class IgbTrendLineLayerModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "TrendLineLayerModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "TrendLineLayerModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "TrendLineLayerModule");
        }
    }
}
