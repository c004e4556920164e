using System.Runtime.CompilerServices;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load the "ToolbarModule" script module on a runtime and record that its
    /// load was requested.
    /// </summary>
    public class IgbToolbarModule {
        /// <summary>Registers the 'toolbar' module on the specified runtime.</summary>
        /// <param name="runtime">The runtime to register the component on.</param>
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "ToolbarModule");
            // Only marks the tool panel module as requested without loading it, so a later
            // IsLoadRequested check for it returns true and skips its Register.
            IgbToolPanelModule.MarkIsLoadRequested(runtime);
        }        
        /// <summary>Marks the module as in the process of loading.</summary>
        /// <param name="runtime">The runtime instance.</param>

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolbarModule");
        }        
        /// <summary>Returns true if <see cref="IgbToolbarModule.Register"/> or <see cref="IgbToolbarModule.MarkIsLoadRequested"/> has been called.</summary>
        /// <param name="runtime">The runtime instance.</param>

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "ToolbarModule");
        }    
    }
}
