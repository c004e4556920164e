using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers everything the pivot grid depends on, then the grid itself, then template
    /// container and child content support.
    /// </summary>
    [DontObfuscate]
    public class WebPivotGridDescriptionModule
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
            WebPivotDateDimensionDescriptionModule.Register(context);
            // These event-args types are also registered from
            // WebPivotGridDescriptionMetadata.EnsureMetadata during the grid registration below,
            // so each reaches the context twice.
            WebDimensionsChangeEventArgsDescriptionMetadata.Register(context);
            WebPivotConfigurationChangedEventArgsDescriptionMetadata.Register(context);
            WebPivotDimensionEventArgsDescriptionMetadata.Register(context);
            WebPivotValueEventArgsDescriptionMetadata.Register(context);
            WebSortingExpressionEventArgsDescriptionMetadata.Register(context);
            WebValuesChangeEventArgsDescriptionMetadata.Register(context);
            WebPivotGridValueTemplateContextDescriptionMetadata.Register(context);
            WebColumnTemplateContextDescriptionMetadata.Register(context);
            // The grid registers after its column, toolbar and action strip modules.
            WebPivotGridDescriptionMetadata.Register(context);
            TemplateContainerDescriptionModule.Register(context);
            ChildContentDescriptionModule.Register(context);
        }
    }
}
