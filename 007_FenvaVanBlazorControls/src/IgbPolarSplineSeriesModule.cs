namespace FenvaVan.Blazor.Controls
{
    public class IgbPolarSplineSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // This name must match the one passed in the other two methods, or the load check
            // tracks a different module.
            ModuleLoader.Load(runtime, "PolarSplineSeriesModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PolarSplineSeriesModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PolarSplineSeriesModule");
        }

    }
}
