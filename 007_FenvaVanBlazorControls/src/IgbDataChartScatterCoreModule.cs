using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Binds the DataChartScatterCoreModule name to ModuleLoader.
    /// </summary>
    public class IgbDataChartScatterCoreModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartScatterCoreModule");
            IgbNumericXAxisModule.MarkIsLoadRequested(runtime);
            IgbNumericYAxisModule.MarkIsLoadRequested(runtime);
            IgbDataChartCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartScatterCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartScatterCoreModule");
        }
    }
}
