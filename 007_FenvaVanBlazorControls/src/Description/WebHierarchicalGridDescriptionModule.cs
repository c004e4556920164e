using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

#pragma warning disable 1591
/// <summary>
/// Registers the hierarchical grid with every description type it can contain: columns, toolbar
/// parts, action strip actions, row islands, templates and child content.
/// </summary>
[DontObfuscate]
public class WebHierarchicalGridDescriptionModule
{
    public static void Register(TypeDescriptionContext context)
    {
            WebColumnDescriptionModule.Register(context);
            WebGridToolbarDescriptionModule.Register(context);
            WebGridToolbarActionsDescriptionModule.Register(context);
            WebGridToolbarTitleDescriptionModule.Register(context);
            WebGridToolbarAdvancedFilteringDescriptionModule.Register(context);
            WebGridToolbarExporterDescriptionModule.Register(context);
            WebGridToolbarHidingDescriptionModule.Register(context);
            WebGridToolbarPinningDescriptionModule.Register(context);
            WebActionStripDescriptionModule.Register(context);
            WebGridActionsBaseDirectiveDescriptionModule.Register(context);
            WebGridEditingActionsDescriptionModule.Register(context);
            WebGridPinningActionsDescriptionModule.Register(context);
            WebRowIslandDescriptionModule.Register(context);
            // The grid's own metadata follows the modules of the types it holds.
            WebHierarchicalGridDescriptionMetadata.Register(context);
            TemplateContainerDescriptionModule.Register(context);
            ChildContentDescriptionModule.Register(context);
    }
}
#pragma warning restore 1591
