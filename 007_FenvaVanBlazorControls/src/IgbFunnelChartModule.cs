namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using System.Collections.Concurrent;
    using System.Text.Json;
    using System.Text.Encodings.Web;


    public class IgbFunnelChartModule
    {
        /// <summary>
        /// Loads the full funnel chart module. The core module and data chart interactivity are
        /// only marked as load-requested here, not registered.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime,  "FunnelChartModule");
            // Dependencies
            IgbFunnelChartCoreModule.MarkIsLoadRequested(runtime);
            IgbDataChartInteractivityModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// This name must match the one passed to Load in Register.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "FunnelChartModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "FunnelChartModule");
        }
    }
}
