namespace FenvaVan.Blazor.Controls
{
    public class IgbPieChartCoreModule
    {
        /// <summary>
        /// Loads the core module, then only marks the two format-specifier modules as requested;
        /// neither is loaded from here.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "PieChartCoreModule");
            IgbNumberFormatSpecifierModule.MarkIsLoadRequested(runtime);
            IgbDateTimeFormatSpecifierModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "PieChartCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "PieChartCoreModule");
        }

        public IgbPieChartCoreModule()
        {
        }
    }
}
