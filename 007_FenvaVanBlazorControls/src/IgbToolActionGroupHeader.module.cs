using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// ModuleManager class for IgbToolActionGroupHeader.
    /// </summary>
    public class IgbToolActionGroupHeaderModule
    {
        /// <summary>
        /// Register the Javascript module for IgbToolActionGroupHeader.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The module name here must match the one in the other two methods, or IsLoadRequested
            // will not reflect this load.
            ModuleLoader.Load(runtime, "ToolActionGroupHeaderModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionGroupHeaderModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionGroupHeaderModule");
        }
    }
}
