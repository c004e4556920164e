namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System.Collections.Concurrent;
    using System.Text.Json;
    using System.Text.Encodings.Web;


    public class IgbFunnelChartCoreModule
    {
        /// <summary>
        /// Loads the core funnel chart module by name and marks the number and date-time format
        /// specifier modules it depends on as load-requested.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime,  "FunnelChartCoreModule");
            // Dependencies
            IgbNumberFormatSpecifierModule.MarkIsLoadRequested(runtime);
            IgbDateTimeFormatSpecifierModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// The module name must stay identical across Register, MarkIsLoadRequested and
        /// IsLoadRequested.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "FunnelChartCoreModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "FunnelChartCoreModule");
        }
    }
}
