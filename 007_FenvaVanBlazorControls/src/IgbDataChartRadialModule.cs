using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Groups the radial series modules under one loadable name.
    /// </summary>
    public class IgbDataChartRadialModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartRadialModule");
            IgbRadialAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbRadialColumnSeriesModule.MarkIsLoadRequested(runtime);
            IgbRadialLineSeriesModule.MarkIsLoadRequested(runtime);
            IgbRadialPieSeriesModule.MarkIsLoadRequested(runtime);
            IgbOthersCategoryContextModule.MarkIsLoadRequested(runtime);
            IgbDataChartRadialCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartRadialModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartRadialModule");
        }
    }
}
