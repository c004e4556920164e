namespace FenvaVan.Blazor.Controls
{
    public class IgbSparklineCoreModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Loads this module, then only marks the number and date-time format modules as
            // requested instead of loading them here.
            ModuleLoader.Load(runtime, "SparklineCoreModule");
            IgbNumberFormatSpecifierModule.MarkIsLoadRequested(runtime);
            IgbDateTimeFormatSpecifierModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "SparklineCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "SparklineCoreModule");
        }
    }
}
