using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Binds the DataChartShapeCoreModule name to ModuleLoader.
    /// </summary>
    public class IgbDataChartShapeCoreModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartShapeCoreModule");
            IgbNumericXAxisModule.MarkIsLoadRequested(runtime);
            IgbNumericYAxisModule.MarkIsLoadRequested(runtime);
            IgbDataChartCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartShapeCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartShapeCoreModule");
        }
    }
}
