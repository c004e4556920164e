namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls.Description;
    using FenvaVan.Blazor.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;

    /// <summary>
    /// Registers what a tree grid needs: columns, toolbar pieces, the action strip and its actions,
    /// the tree grid itself, and template and child content support.
    /// </summary>
    [DontObfuscate]
    public class WebTreeGridDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Column and toolbar modules are registered before the tree grid metadata. The tree
            // grid metadata also registers toolbar metadata itself, so those types are reached by
            // both paths.
            FenvaVan.Blazor.Controls.Description.WebColumnDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebGridToolbarDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebGridToolbarActionsDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebGridToolbarTitleDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebGridToolbarAdvancedFilteringDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebGridToolbarExporterDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebGridToolbarHidingDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebGridToolbarPinningDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebActionStripDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebGridActionsBaseDirectiveDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebGridEditingActionsDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebGridPinningActionsDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.WebTreeGridDescriptionMetadata.Register(context);
            FenvaVan.Blazor.Controls.Description.TemplateContainerDescriptionModule.Register(context);
            FenvaVan.Blazor.Controls.Description.ChildContentDescriptionModule.Register(context);
        }
    }
}
