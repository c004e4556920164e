namespace FenvaVan.Blazor.Controls
{
    public class IgbSplineSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Loads only its own module. All three methods share the module name string.
            ModuleLoader.Load(runtime, "SplineSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "SplineSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "SplineSeriesModule");
        }
    }
}
