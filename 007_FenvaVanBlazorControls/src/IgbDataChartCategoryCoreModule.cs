using Microsoft.AspNetCore.Components;
using System.CodeDom.Compiler;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Web;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This uses the same module name string in all three methods.
    /// </summary>
    public class IgbDataChartCategoryCoreModule
    {

        /// <summary>
        /// The category core marks the category X axis, the numeric Y axis and the chart core as
        /// requested. It calls none of their Register methods, so the chart core's own dependency
        /// list is not marked from here.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartCategoryCoreModule");
            IgbCategoryXAxisModule.MarkIsLoadRequested(runtime);
            IgbNumericYAxisModule.MarkIsLoadRequested(runtime);
            IgbDataChartCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartCategoryCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartCategoryCoreModule");
        }
    }
}
