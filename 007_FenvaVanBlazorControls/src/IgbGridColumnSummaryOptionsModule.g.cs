#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;






using System.Text.Json;




namespace FenvaVan.Blazor.Controls
{
    public class IgbGridColumnSummaryOptionsModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GridColumnSummaryOptionsModule");
            IgbCheckboxListModule.MarkIsLoadRequested(runtime);
            IgbSummaryChooserModule.MarkIsLoadRequested(runtime);
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GridColumnSummaryOptionsModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GridColumnSummaryOptionsModule");
        }
    }
}
#pragma warning restore CA1050 // Declare types in namespaces
