#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;






using System.Text.Json;




namespace FenvaVan.Blazor.Controls
{
    public class IgbGridColumnOptionsModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GridColumnOptionsModule");
            IgbGridColumnSortOptionsModule.MarkIsLoadRequested(runtime);
            IgbGridColumnMoveOptionsModule.MarkIsLoadRequested(runtime);
            IgbGridColumnPinOptionsModule.MarkIsLoadRequested(runtime);
            IgbGridColumnHideOptionsModule.MarkIsLoadRequested(runtime);
            IgbGridColumnGroupOptionsModule.MarkIsLoadRequested(runtime);
            IgbGridColumnFilterOptionsModule.MarkIsLoadRequested(runtime);
            IgbGridColumnSummaryOptionsModule.MarkIsLoadRequested(runtime);
            IgbGridColumnButtonOptionsModule.MarkIsLoadRequested(runtime);
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GridColumnOptionsModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GridColumnOptionsModule");
        }
    }
}
#pragma warning restore CA1050 // Declare types in namespaces
