using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// ModuleManager class for IgbToolActionFieldSelector.
    /// </summary>
    public class IgbToolActionFieldSelectorModule
    {
        /// <summary>
        /// Register the Javascript module for IgbToolActionFieldSelector.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // All three methods key on the same module name. Changing the string in one of them
            // alone would make IsLoadRequested and Load disagree.
            ModuleLoader.Load(runtime, "ToolActionFieldSelectorModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionFieldSelectorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionFieldSelectorModule");
        }
    }
}
