using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Binds the DataChartVerticalCategoryCoreModule name to ModuleLoader.
    /// </summary>
    public class IgbDataChartVerticalCategoryCoreModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartVerticalCategoryCoreModule");
            IgbNumericXAxisModule.MarkIsLoadRequested(runtime);
            IgbCategoryYAxisModule.MarkIsLoadRequested(runtime);
            IgbDataChartCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartVerticalCategoryCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartVerticalCategoryCoreModule");
        }
    }
}
