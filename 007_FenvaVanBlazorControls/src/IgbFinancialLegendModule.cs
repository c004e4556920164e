using System.Text.Json;
using System.Dynamic;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Load, mark and query all use the name "FinancialLegendModule". If it changes in one place,
    /// marks and checks refer to different modules.
    /// </summary>
    public class IgbFinancialLegendModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "FinancialLegendModule");
		}

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "FinancialLegendModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "FinancialLegendModule");
        }
    }
}
