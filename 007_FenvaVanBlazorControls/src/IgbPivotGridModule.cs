using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Entry point that registers the pivot grid with a runtime.
    /// </summary>
    public class IgbPivotGridModule
    {

        /// <summary>
        /// Registers the necessary modules for the IgbPivotGrid component with the provided runtime.
        /// </summary>
        /// <param name="runtime">The runtime instance to register the modules with.</param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Only the grid module itself is loaded by this call. The column, toolbar, action
            // strip, editing, pinning and date dimension modules are marked as requested, not
            // loaded here. A part the grid needs must be added to this list to be requested along
            // with it.
            ModuleLoader.Load(runtime, "WebPivotGridModule");
            IgbColumnModule.MarkIsLoadRequested(runtime);
            IgbGridToolbarModule.MarkIsLoadRequested(runtime);
            IgbGridToolbarActionsModule.MarkIsLoadRequested(runtime);
            IgbGridToolbarTitleModule.MarkIsLoadRequested(runtime);
            IgbGridToolbarAdvancedFilteringModule.MarkIsLoadRequested(runtime);
            IgbGridToolbarExporterModule.MarkIsLoadRequested(runtime);
            IgbGridToolbarHidingModule.MarkIsLoadRequested(runtime);
            IgbGridToolbarPinningModule.MarkIsLoadRequested(runtime);
            IgbActionStripModule.MarkIsLoadRequested(runtime);
            IgbGridActionsBaseDirectiveModule.MarkIsLoadRequested(runtime);
            IgbGridEditingActionsModule.MarkIsLoadRequested(runtime);
            IgbGridPinningActionsModule.MarkIsLoadRequested(runtime);
            IgbPivotDateDimensionModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// Marks that the load has been requested for the IgbPivotGridModule using the provided runtime.
        /// </summary>
        /// <param name="runtime">The runtime instance.</param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) => ModuleLoader.MarkIsLoadRequested(runtime, "WebPivotGridModule");

        /// <summary>
        /// Returns a boolean indicating whether the module has been requested to be loaded with the given runtime.
        /// </summary>
        /// <param name="runtime">The runtime to check for the load request.</param>
        /// <returns>A boolean indicating whether the module has been requested to be loaded.</returns>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime) => ModuleLoader.IsLoadRequested(runtime, "WebPivotGridModule");
    }
}
