using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class DataChartVerticalCategoryDescriptionModule
    {
        /// <summary>
        /// Adds bar series to the vertical category core set, which brings in the axes and core
        /// chart.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            FenvaVan.Blazor.Controls.Description.BarSeriesDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.DataChartVerticalCategoryCoreDescriptionModule.Register(context);
        }
    }
}
