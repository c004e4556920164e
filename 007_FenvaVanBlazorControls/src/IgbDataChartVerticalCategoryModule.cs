using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Groups the bar series with its vertical category core.
    /// </summary>
    public class IgbDataChartVerticalCategoryModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartVerticalCategoryModule");
            IgbBarSeriesModule.MarkIsLoadRequested(runtime);
            IgbDataChartVerticalCategoryCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartVerticalCategoryModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartVerticalCategoryModule");
        }
    }
}
