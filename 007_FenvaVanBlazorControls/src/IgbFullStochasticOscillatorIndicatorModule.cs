using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Loads and tracks the script module for IgbFullStochasticOscillatorIndicator by name.
    /// </summary>
    public class IgbFullStochasticOscillatorIndicatorModule
    {
        /// <summary>
        /// Loads the module and all its dependencies.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The module name must match the one used in MarkIsLoadRequested and IsLoadRequested,
            // or the load check will never see this load.
            ModuleLoader.Load(runtime, "FullStochasticOscillatorIndicatorModule");
        }

        /// <summary>
        /// Marks the module as requested for loading.
        /// </summary>
        /// <param name="runtime">The runtime to mark the module in.</param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "FullStochasticOscillatorIndicatorModule");
        }

        /// <summary>
        /// Checks if a given module is registered.
        /// </summary>
        /// <param name="runtime">The runtime to check if the module is registered.</param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            // EnsureModulesLoaded relies on this to skip registration once a load was requested.
            return ModuleLoader.IsLoadRequested(runtime, "FullStochasticOscillatorIndicatorModule");
        }
    }
}
