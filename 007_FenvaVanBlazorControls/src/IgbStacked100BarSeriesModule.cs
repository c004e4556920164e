namespace FenvaVan.Blazor.Controls
{
    public class IgbStacked100BarSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Registers nothing but its own module. The name string is shared with the two request
            // methods.
            ModuleLoader.Load(runtime, "Stacked100BarSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "Stacked100BarSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "Stacked100BarSeriesModule");
        }
    }
}
