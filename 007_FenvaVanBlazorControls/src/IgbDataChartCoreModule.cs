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
    public class IgbDataChartCoreModule
    {

        /// <summary>
        /// The chart core marks the format specifier, selection and series matcher modules as
        /// requested. Other chart modules mark this core but do not call its Register, so this list
        /// is not marked through them.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartCoreModule");
            IgbNumberFormatSpecifierModule.MarkIsLoadRequested(runtime);
            IgbDateTimeFormatSpecifierModule.MarkIsLoadRequested(runtime);
            IgbChartSelectionModule.MarkIsLoadRequested(runtime);
            IgbSeriesMatcherModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartCoreModule");
        }
    }
}
