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
    public class IgbDataChartDashboardTileModule
    {

        /// <summary>
        /// This marks every chart family module and the dashboard tile module as requested without
        /// loading them through Register. Their own dependency lists, such as the category core or
        /// the chart core, are therefore not marked from here.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartDashboardTileModule");
            IgbDataChartCategoryModule.MarkIsLoadRequested(runtime);
            IgbDataChartVerticalCategoryModule.MarkIsLoadRequested(runtime);
            IgbDataChartFinancialModule.MarkIsLoadRequested(runtime);
            IgbDataChartExtendedAxesModule.MarkIsLoadRequested(runtime);
            IgbDataChartRadialModule.MarkIsLoadRequested(runtime);
            IgbDataChartPolarModule.MarkIsLoadRequested(runtime);
            IgbDataChartShapeModule.MarkIsLoadRequested(runtime);
            IgbDataChartStackedModule.MarkIsLoadRequested(runtime);
            IgbDataChartAnnotationModule.MarkIsLoadRequested(runtime);
            IgbDataChartInteractivityModule.MarkIsLoadRequested(runtime);
            IgbDataChartToolbarModule.MarkIsLoadRequested(runtime);
            IgbDashboardTileModule.MarkIsLoadRequested(runtime);
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartDashboardTileModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartDashboardTileModule");
        }
    }
}
