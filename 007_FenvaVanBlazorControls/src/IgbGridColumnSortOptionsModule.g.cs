#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;






using System.Text.Json;




namespace FenvaVan.Blazor.Controls
{
    public class IgbGridColumnSortOptionsModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GridColumnSortOptionsModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GridColumnSortOptionsModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GridColumnSortOptionsModule");
        }
    }
}
#pragma warning restore CA1050 // Declare types in namespaces
