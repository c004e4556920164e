using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using System.Text.Json;

using Console = System.Console;
using FenvaVanBlazor = FenvaVan.Blazor.Controls.FenvaVanBlazor;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Registration entry for the hierarchical grid. It loads one script module, then marks each
/// related module as requested without loading it, so a component that checks IsLoadRequested
/// before calling Register will not request that module again.
/// </summary>
public class IgbHierarchicalGridModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
		ModuleLoader.Load(runtime, "WebHierarchicalGridModule");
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
		IgbRowIslandModule.MarkIsLoadRequested(runtime);
	}

    /// <summary>
    /// Marks the module as requested without loading it, for when another module's Register already
    /// covers it.
    /// </summary>
    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
		ModuleLoader.MarkIsLoadRequested(runtime, "WebHierarchicalGridModule");
	}

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
		return ModuleLoader.IsLoadRequested(runtime, "WebHierarchicalGridModule");
	}
}
