namespace FenvaVan.Blazor.Controls
{
    public class IgbLineSeriesModule
    {
        /// <summary>
        /// Loads only the line series script and, unlike the gauge modules, marks no other module
        /// as requested.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "LineSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "LineSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "LineSeriesModule");
        }
    }
}
