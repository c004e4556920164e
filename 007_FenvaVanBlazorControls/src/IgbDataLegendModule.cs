using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Thin static facade over ModuleLoader. All three methods pass the same module name, and it
    /// must stay identical in each so that a load request and the later check refer to one module.
    /// </summary>
    public class IgbDataLegendModule
    {
        /// <summary>
        /// Register the IgbDataLegendModule
        /// </summary>
        /// <param name="runtime"></param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataLegendModule");
        }

        /// <summary>
        /// Mark the IgbDataLegendModule as requested for loading
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataLegendModule");
        }

        /// <summary>
        /// Check if the IgbDataLegendModule is loaded or currently loading
        /// </summary>
        /// <param name="runtime"></param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime,"DataLegendModule");
        }
    }
}
