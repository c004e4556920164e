using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Registers the grid's script module and flags the modules the grid depends on.
    /// </summary>
    public class IgbGridModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
           ModuleLoader.Load(runtime, "WebGridModule");

           // These calls only mark the dependent modules as requested; they do not load them. A
           // component that checks IsLoadRequested before calling Register, as
           // IgbGridPinningActions does, will then skip its own load.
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

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
           ModuleLoader.MarkIsLoadRequested(runtime, "WebGridModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
           return ModuleLoader.IsLoadRequested(runtime, "WebGridModule");
        }
    }
}
