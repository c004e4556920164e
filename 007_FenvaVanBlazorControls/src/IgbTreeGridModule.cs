using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>A module contributing components and types for `IgbTreeGrid`.</summary>
    public class IgbTreeGridModule
    {
        /// <summary>Register `IgbTreeGridModule` into the runtime and anything it depends on.</summary>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The tree grid module is loaded now, while the modules below are only marked, so they
            // load when the runtime starts rather than during this call.
            ModuleLoader.Load(runtime, "WebTreeGridModule");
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
        }

        /// <summary>Mark the `IgbTreeGridModule` module so it will be loaded when the runtime starts.</summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Unlike Register, this marks only the tree grid module and none of the toolbar,
            // column or action modules it depends on.
            ModuleLoader.MarkIsLoadRequested(runtime, "WebTreeGridModule");
        }

        /// <summary>Whether the `IgbTreeGridModule` module is marked for loading.</summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebTreeGridModule");
        }
    }
}
