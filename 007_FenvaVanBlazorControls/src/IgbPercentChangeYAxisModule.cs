namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Registration helpers; the name string given to ModuleLoader ties all three calls together.
    /// </summary>
    public class IgbPercentChangeYAxisModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "PercentChangeYAxisModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PercentChangeYAxisModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PercentChangeYAxisModule");
        }

        public IgbPercentChangeYAxisModule()
        {
        }
    }
}
