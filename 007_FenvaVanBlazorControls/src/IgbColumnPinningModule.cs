using System.Linq;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{    
    /// <summary>
    /// Represents the client-side IgbColumnPinning module.
    /// </summary>
    public class IgbColumnPinningModule
    {
        /// <summary>
        /// Registers the column-pinning JS module for use in remote-rendering scenarios.
        /// </summary>
        /// <remarks>
        /// This method is automatically called whenever any IgbColumnPinning 
        /// is loaded in a remote-rendering scenario. If you know that the control may be loaded this way, it is
        /// more performant and recommended to manually load this once from your _Host page and skip calling this automatically
        /// each time. To enable the skip pattern, you would call the <see cref="MarkIsLoadRequested(IFenvaVanBlazor)" /> method before calling
        /// <see cref="IgBlazor.AddFenvaVan(IServiceCollection)" />.
        /// </remarks>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Loads this component's script module under the name that IsLoadRequested and
            // MarkIsLoadRequested also use.
            ModuleLoader.Load(runtime, "ColumnPinningModule");
            // Only flags the checkbox list module as requested for this runtime; it is not loaded
            // here. Following the pattern of the other module classes, checkbox list components
            // then skip their own Register call.
            IgbCheckboxListModule.MarkIsLoadRequested(runtime);
        }
        
        /// <summary>
        /// Marks the column-pinning JS module for loading before FenvaVanBlazor is registered.
        /// See the remarks for <see cref="Register(IFenvaVanBlazor)" />
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Records the request only. After this, the pinning component's EnsureModulesLoaded
            // skips Register for this runtime.
            ModuleLoader.MarkIsLoadRequested(runtime, "ColumnPinningModule");
        }
        
        /// <summary>
        /// Determines if the module has already been auto-loaded or a manual load has been requested.
        /// </summary>
        /// <param name="runtime"></param>
        /// <returns></returns>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // True after either Register or MarkIsLoadRequested for the same runtime.
            return ModuleLoader.IsLoadRequested(runtime, "ColumnPinningModule");
        }
    }
}
