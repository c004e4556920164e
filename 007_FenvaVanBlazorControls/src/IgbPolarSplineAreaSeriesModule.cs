namespace FenvaVan.Blazor.Controls
{
    public class IgbPolarSplineAreaSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // All three methods must use the same module name so the load and the load-requested
            // check refer to one module.
            ModuleLoader.Load(runtime, "PolarSplineAreaSeriesModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PolarSplineAreaSeriesModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PolarSplineAreaSeriesModule");
        }

    }
}
