using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Groups the scatter, bubble and high-density series with their scale modules.
    /// </summary>
    public class IgbDataChartScatterModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartScatterModule");
            IgbSizeScaleModule.MarkIsLoadRequested(runtime);
            IgbValueBrushScaleModule.MarkIsLoadRequested(runtime);
            IgbCustomPaletteColorScaleModule.MarkIsLoadRequested(runtime);
            IgbBubbleSeriesModule.MarkIsLoadRequested(runtime);
            IgbScatterSeriesModule.MarkIsLoadRequested(runtime);
            IgbScatterLineSeriesModule.MarkIsLoadRequested(runtime);
            IgbScatterSplineSeriesModule.MarkIsLoadRequested(runtime);
            IgbHighDensityScatterSeriesModule.MarkIsLoadRequested(runtime);
            IgbDataChartScatterCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartScatterModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartScatterModule");
        }
    }
}
