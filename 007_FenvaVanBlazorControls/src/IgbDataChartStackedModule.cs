using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Groups the stacked and stacked-100 series with the fragment modules they are built from.
    /// </summary>
    public class IgbDataChartStackedModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartStackedModule");
            IgbStackedFragmentSeriesModule.MarkIsLoadRequested(runtime);
            IgbStacked100AreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbStacked100BarSeriesModule.MarkIsLoadRequested(runtime);
            IgbStacked100ColumnSeriesModule.MarkIsLoadRequested(runtime);
            IgbStacked100LineSeriesModule.MarkIsLoadRequested(runtime);
            IgbStacked100SplineSeriesModule.MarkIsLoadRequested(runtime);
            IgbStacked100SplineAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbStackedAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbStackedBarSeriesModule.MarkIsLoadRequested(runtime);
            IgbStackedColumnSeriesModule.MarkIsLoadRequested(runtime);
            IgbStackedLineSeriesModule.MarkIsLoadRequested(runtime);
            IgbStackedSplineSeriesModule.MarkIsLoadRequested(runtime);
            IgbStackedSplineAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbAreaFragmentModule.MarkIsLoadRequested(runtime);
            IgbBarFragmentModule.MarkIsLoadRequested(runtime);
            IgbColumnFragmentModule.MarkIsLoadRequested(runtime);
            IgbLineFragmentModule.MarkIsLoadRequested(runtime);
            IgbSplineFragmentModule.MarkIsLoadRequested(runtime);
            IgbSplineAreaFragmentModule.MarkIsLoadRequested(runtime);
            IgbDataChartCategoryCoreModule.MarkIsLoadRequested(runtime);
            IgbDataChartVerticalCategoryCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartStackedModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartStackedModule");
        }
    }
}
