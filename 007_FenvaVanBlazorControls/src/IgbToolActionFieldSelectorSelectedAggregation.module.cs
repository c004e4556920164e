using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// ModuleManager class for IgbToolActionFieldSelectorSelectedAggregation.
    /// </summary>
    public class IgbToolActionFieldSelectorSelectedAggregationModule
    {
        /// <summary>
        /// Register the Javascript module for IgbToolActionFieldSelectorSelectedAggregation.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Load, MarkIsLoadRequested and IsLoadRequested all use this one module name, so a
            // rename has to cover all three calls.
            ModuleLoader.Load(runtime, "ToolActionFieldSelectorSelectedAggregationModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionFieldSelectorSelectedAggregationModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionFieldSelectorSelectedAggregationModule");
        }
    }
}
