using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load the size scale's JS module or flag it as requested for a runtime.
    /// </summary>
    public class IgbSizeScaleModule
    {
        /// <summary>
        /// Initializes and loads the JS module for the component.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Load, MarkIsLoadRequested and IsLoadRequested must all use the same
            // "SizeScaleModule" key so they refer to the same entry.
            ModuleLoader.Load(runtime, "SizeScaleModule");
        }

        /// <summary>
        /// Registers the runtime to load JS module for the component. If component property definitions require the module to be
        /// loaded this component will initialize and populate default property values needed by the component.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "SizeScaleModule");
        }

        /// <summary>
        /// Returns false if the module is not ready to be loaded, according to the runtime.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "SizeScaleModule");
        }
    }
}
