using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class DataChartVerticalCategoryCoreDescriptionModule
    {
        /// <summary>
        /// Registers the numeric X axis, category Y axis and core chart descriptions on which a
        /// vertical category chart is built.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            FenvaVan.Blazor.Controls.Description.NumericXAxisDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.CategoryYAxisDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.DataChartCoreDescriptionModule.Register(context);
        }
    }
}
