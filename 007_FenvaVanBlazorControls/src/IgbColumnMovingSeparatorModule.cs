using System.Linq;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{    
    /// <summary>
    /// Represents the client-side IgbColumnMovingSeparator module.
    /// </summary>
    public class IgbColumnMovingSeparatorModule
    {
        /// <summary>
        /// Registers the column-moving-separator JS module for use in remote-rendering scenarios.
        /// </summary>
        /// <remarks>
        /// This method is automatically called whenever any IgbColumnMovingSeparator 
        /// is loaded in a remote-rendering scenario. If you know that the control may be loaded this way, it is
        /// more performant and recommended to manually load this once from your _Host page and skip calling this automatically
        /// each time. To enable the skip pattern, you would call the <see cref="MarkIsLoadRequested(IFenvaVanBlazor)" /> method before calling
        /// <see cref="IgBlazor.AddFenvaVan(IServiceCollection)" />.
        /// </remarks>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The module name here must match the one used in MarkIsLoadRequested and
            // IsLoadRequested. Otherwise the request check in the component will not see this
            // load.
            ModuleLoader.Load(runtime, "ColumnMovingSeparatorModule");
        }
        
        /// <summary>
        /// Marks the column-moving-separator JS module for loading before FenvaVanBlazor is registered.
        /// See the remarks for <see cref="Register(IFenvaVanBlazor)" />
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This only records a request against the runtime and loads nothing itself. Afterwards
            // IsLoadRequested reports true for this runtime, so the component's
            // EnsureModulesLoaded skips Register.
            ModuleLoader.MarkIsLoadRequested(runtime, "ColumnMovingSeparatorModule");
        }
        
        /// <summary>
        /// Determines if the module has already been auto-loaded or a manual load has been requested.
        /// </summary>
        /// <param name="runtime"></param>
        /// <returns></returns>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Reports true after either Register or MarkIsLoadRequested has run for the same
            // runtime.
            return ModuleLoader.IsLoadRequested(runtime, "ColumnMovingSeparatorModule");
        }
    }
}
