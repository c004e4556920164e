#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;






using System.Text.Json;




namespace FenvaVan.Blazor.Controls
{
    public class IgbGridColumnPinOptionsModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GridColumnPinOptionsModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GridColumnPinOptionsModule");
        }
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GridColumnPinOptionsModule");
        }
    }
}
#pragma warning restore CA1050 // Declare types in namespaces
