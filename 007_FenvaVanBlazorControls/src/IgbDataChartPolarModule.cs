using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Groups the polar series modules under one loadable name.
    /// </summary>
    public class IgbDataChartPolarModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartPolarModule");
            IgbPolarAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbPolarLineSeriesModule.MarkIsLoadRequested(runtime);
            IgbPolarScatterSeriesModule.MarkIsLoadRequested(runtime);
            IgbPolarSplineSeriesModule.MarkIsLoadRequested(runtime);
            IgbPolarSplineAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbDataChartPolarCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartPolarModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartPolarModule");
        }
    }
}
