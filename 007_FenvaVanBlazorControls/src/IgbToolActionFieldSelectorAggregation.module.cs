using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// ModuleManager class for IgbToolActionFieldSelectorAggregation.
    /// </summary>
    public class IgbToolActionFieldSelectorAggregationModule
    {
        /// <summary>
        /// Register the Javascript module for IgbToolActionFieldSelectorAggregation.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The same module name is used in Load, MarkIsLoadRequested and IsLoadRequested. If
            // one copy changes alone, the load check no longer matches what was loaded.
            ModuleLoader.Load(runtime, "ToolActionFieldSelectorAggregationModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionFieldSelectorAggregationModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionFieldSelectorAggregationModule");
        }
    }
}
