using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Thin wrapper over ModuleLoader for one module name. All three methods must use the same
    /// string, or the load-requested check would never match the registered module.
    /// </summary>
    public class IgbGeographicPolylineSeriesModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "GeographicPolylineSeriesModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "GeographicPolylineSeriesModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "GeographicPolylineSeriesModule");
        }
    }
}
