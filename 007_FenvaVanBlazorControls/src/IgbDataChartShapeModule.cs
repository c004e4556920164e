using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Groups the scatter area, contour, polygon and polyline series.
    /// </summary>
    public class IgbDataChartShapeModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartShapeModule");
            IgbScatterAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbScatterContourSeriesModule.MarkIsLoadRequested(runtime);
            IgbScatterPolygonSeriesModule.MarkIsLoadRequested(runtime);
            IgbScatterPolylineSeriesModule.MarkIsLoadRequested(runtime);
            IgbDataChartShapeCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartShapeModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartShapeModule");
        }
    }
}
