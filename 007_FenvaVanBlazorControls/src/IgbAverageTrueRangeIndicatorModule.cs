namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers keyed by "AverageTrueRangeIndicatorModule"; Register and IsLoadRequested must
    /// use this same name.
    /// </summary>
    public class IgbAverageTrueRangeIndicatorModule
    {

        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "AverageTrueRangeIndicatorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "AverageTrueRangeIndicatorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "AverageTrueRangeIndicatorModule");
        }
    }
}
