namespace FenvaVan.Blazor.Controls
{
    public class IgbStacked100AreaSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Loads its own module without marking any others. Load and both request checks share
            // one module name.
            ModuleLoader.Load(runtime, "Stacked100AreaSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "Stacked100AreaSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "Stacked100AreaSeriesModule");
        }
    }
}
