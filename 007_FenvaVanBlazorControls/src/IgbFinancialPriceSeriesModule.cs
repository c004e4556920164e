using System.Text.Json;
using System.Dynamic;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The name "FinancialPriceSeriesModule" must be identical in all three methods. Otherwise
    /// marks and checks refer to different modules.
    /// </summary>
    public class IgbFinancialPriceSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "FinancialPriceSeriesModule");
		}

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "FinancialPriceSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "FinancialPriceSeriesModule");
        }
    }
}
