using Microsoft.AspNetCore.Components;
using System.CodeDom.Compiler;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Web;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The same name string is used in all three methods.
    /// </summary>
    public class IgbDataChartFinancialIndicatorsModule
    {

        /// <summary>
        /// The indicators module and the financial core are marked as requested. The financial
        /// core's Register does not run, so its axis and chart core dependencies are not marked
        /// from here.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartFinancialIndicatorsModule");
            IgbIndicatorsModule.MarkIsLoadRequested(runtime);
            IgbDataChartFinancialCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartFinancialIndicatorsModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartFinancialIndicatorsModule");
        }
    }
}
