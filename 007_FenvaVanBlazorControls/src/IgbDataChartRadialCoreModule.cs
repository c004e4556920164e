using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Binds the DataChartRadialCoreModule name to ModuleLoader.
    /// </summary>
    public class IgbDataChartRadialCoreModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartRadialCoreModule");
            IgbCategoryAngleAxisModule.MarkIsLoadRequested(runtime);
            IgbNumericRadiusAxisModule.MarkIsLoadRequested(runtime);
            IgbDataChartCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartRadialCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartRadialCoreModule");
        }
    }
}
