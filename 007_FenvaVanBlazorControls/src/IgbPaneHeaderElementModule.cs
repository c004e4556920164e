using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the module for the pane header element.
    /// </summary>
    public class IgbPaneHeaderElementModule
    {
        
        /// <summary>
        /// Registers and loads the module resources.
        /// </summary>
        /// <param name="runtime">The runtime instance with which to work.</param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // All three methods must use the same module key, or the load-requested check will not
            // see this load.
            ModuleLoader.Load(runtime, "WebPaneHeaderElementModule");
        }
        
        /// <summary>
        /// Marks the module resources as requested without loading them immediately.
        /// This is useful to prevent any other instances from loading the resources as it will already be in progress.
        /// </summary>
        /// <param name="runtime">The runtime instance.</param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Records the request under the same key that IsLoadRequested checks, without starting
            // the load.
            ModuleLoader.MarkIsLoadRequested(runtime, "WebPaneHeaderElementModule");
        }
        
        /// <summary>
        /// Returns whether the load of this module's resources has been requested.
        /// </summary>
        /// <param name="runtime">The runtime instance.</param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Returns true once Register or MarkIsLoadRequested has recorded the key for this
            // runtime.
            return ModuleLoader.IsLoadRequested(runtime, "WebPaneHeaderElementModule");
        }
    }
}
