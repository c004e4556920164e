using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Groups the modules the toolbar depends on.
    /// </summary>
    public class IgbDataChartToolbarModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartToolbarModule");
            IgbDataChartToolbarIconsModule.MarkIsLoadRequested(runtime);
            IgbDataChartAnnotationModule.MarkIsLoadRequested(runtime);
            IgbAnnotationLayerProxyModule.MarkIsLoadRequested(runtime);
            IgbDataChartCategoryTrendLineModule.MarkIsLoadRequested(runtime);
            IgbDataChartInteractivityModule.MarkIsLoadRequested(runtime);
            IgbCalloutLayerModule.MarkIsLoadRequested(runtime);
            IgbValueLayerModule.MarkIsLoadRequested(runtime);
            IgbCrosshairLayerModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartToolbarModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartToolbarModule");
        }
    }
}
