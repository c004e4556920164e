namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "AverageDirectionalIndexIndicatorModule"; the indicator checks
    /// IsLoadRequested before it calls Register.
    /// </summary>
    public class IgbAverageDirectionalIndexIndicatorModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "AverageDirectionalIndexIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "AverageDirectionalIndexIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "AverageDirectionalIndexIndicatorModule");
        }
    }
}
