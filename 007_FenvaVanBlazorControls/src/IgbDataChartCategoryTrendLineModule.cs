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
    public class IgbDataChartCategoryTrendLineModule
    {

        /// <summary>
        /// This module loads alone and marks no dependencies.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataChartCategoryTrendLineModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataChartCategoryTrendLineModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataChartCategoryTrendLineModule");
        }
    }
}
