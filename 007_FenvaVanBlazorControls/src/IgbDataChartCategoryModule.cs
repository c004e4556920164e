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
    public class IgbDataChartCategoryModule
    {

        /// <summary>
        /// Each listed series module is marked as requested, along with the category core. Marking
        /// does not run the category core's Register, so the axes and chart core it lists are not
        /// marked from here.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartCategoryModule");
            IgbLineSeriesModule.MarkIsLoadRequested(runtime);
            IgbAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbColumnSeriesModule.MarkIsLoadRequested(runtime);
            IgbSplineSeriesModule.MarkIsLoadRequested(runtime);
            IgbSplineAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbStepLineSeriesModule.MarkIsLoadRequested(runtime);
            IgbStepAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbPointSeriesModule.MarkIsLoadRequested(runtime);
            IgbWaterfallSeriesModule.MarkIsLoadRequested(runtime);
            IgbRangeAreaSeriesModule.MarkIsLoadRequested(runtime);
            IgbRangeColumnSeriesModule.MarkIsLoadRequested(runtime);
            IgbDataChartCategoryCoreModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartCategoryModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartCategoryModule");
        }
    }
}
