namespace FenvaVan.Blazor.Controls
{
    public class IgbSplineAreaSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Loads only its own module, and no dependent modules are marked. The name must match
            // the one in the other two methods.
            ModuleLoader.Load(runtime, "SplineAreaSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "SplineAreaSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "SplineAreaSeriesModule");
        }
    }
}
