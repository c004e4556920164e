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
    public class IgbDataChartExtendedAxesModule
    {

        /// <summary>
        /// The time and date axis modules are marked as requested together with the chart core.
        /// Only marking happens, so the chart core's own dependency list is not marked from here.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartExtendedAxesModule");
            IgbCategoryDateTimeXAxisModule.MarkIsLoadRequested(runtime);
            IgbTimeAxisBreakModule.MarkIsLoadRequested(runtime);
            IgbTimeAxisIntervalModule.MarkIsLoadRequested(runtime);
            IgbTimeAxisLabelFormatModule.MarkIsLoadRequested(runtime);
            IgbTimeXAxisModule.MarkIsLoadRequested(runtime);
            IgbOrdinalTimeXAxisModule.MarkIsLoadRequested(runtime);
            IgbDataChartCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartExtendedAxesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartExtendedAxesModule");
        }
    }
}
