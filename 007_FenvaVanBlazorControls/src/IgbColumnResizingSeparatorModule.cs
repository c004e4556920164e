using System.Linq;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{    
    /// <summary>
    /// Represents the client-side IgbColumnResizingSeparator module.
    /// </summary>
    public class IgbColumnResizingSeparatorModule
    {
        /// <summary>
        /// Registers the column-resizing-separator JS module for use in remote-rendering scenarios.
        /// </summary>
        /// <remarks>
        /// This method is automatically called whenever any IgbColumnResizingSeparator 
        /// is loaded in a remote-rendering scenario. If you know that the control may be loaded this way, it is
        /// more performant and recommended to manually load this once from your _Host page and skip calling this automatically
        /// each time. To enable the skip pattern, you would call the <see cref="MarkIsLoadRequested(IFenvaVanBlazor)" /> method before calling
        /// <see cref="IgBlazor.AddFenvaVan(IServiceCollection)" />.
        /// </remarks>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The module name must match the one used in MarkIsLoadRequested and IsLoadRequested,
            // or the component's request check will miss this load.
            ModuleLoader.Load(runtime, "ColumnResizingSeparatorModule");
        }
        
        /// <summary>
        /// Marks the column-resizing-separator JS module for loading before FenvaVanBlazor is registered.
        /// See the remarks for <see cref="Register(IFenvaVanBlazor)" />
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Records the request only. After this, EnsureModulesLoaded in the resizing separator
            // skips Register for this runtime.
            ModuleLoader.MarkIsLoadRequested(runtime, "ColumnResizingSeparatorModule");
        }
        
        /// <summary>
        /// Determines if the module has already been auto-loaded or a manual load has been requested.
        /// </summary>
        /// <param name="runtime"></param>
        /// <returns></returns>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // True after either Register or MarkIsLoadRequested has run for the same runtime.
            return ModuleLoader.IsLoadRequested(runtime, "ColumnResizingSeparatorModule");
        }
    }
}
