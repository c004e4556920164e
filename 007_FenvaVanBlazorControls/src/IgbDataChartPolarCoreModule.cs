using System.Reflection.Metadata;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Binds the DataChartPolarCoreModule name to ModuleLoader.
    /// </summary>
    public class IgbDataChartPolarCoreModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartPolarCoreModule");
            IgbNumericAngleAxisModule.MarkIsLoadRequested(runtime);
            IgbNumericRadiusAxisModule.MarkIsLoadRequested(runtime);
            IgbDataChartCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartPolarCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartPolarCoreModule");
        }
    }
}
