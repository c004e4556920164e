namespace FenvaVan.Blazor.Controls
{
    public class IgbPieChartModule
    {
        /// <summary>
        /// Loads the pie chart module, then marks the core and interactivity modules as requested
        /// rather than loading them.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "PieChartModule");
            IgbPieChartCoreModule.MarkIsLoadRequested(runtime);
            IgbDataChartInteractivityModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PieChartModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PieChartModule");
        }

        public IgbPieChartModule()
        {
        }
    }
}
