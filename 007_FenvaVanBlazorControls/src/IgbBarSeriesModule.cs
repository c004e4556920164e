namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "BarSeriesModule"; all three members must use the same name.
    /// </summary>
    public class IgbBarSeriesModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "BarSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "BarSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "BarSeriesModule");
        }
    }
}
