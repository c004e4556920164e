namespace FenvaVan.Blazor.Controls
{
    public class IgbSparklineModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "SparklineModule");
            // Marks the core and interactivity modules as requested without calling their
            // Register. As a result, the core module's own format dependencies are not marked by
            // this call.
            IgbSparklineCoreModule.MarkIsLoadRequested(runtime);
            IgbDataChartInteractivityModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "SparklineModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "SparklineModule");
        }
    }
}
