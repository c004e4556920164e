using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Dynamic;
using System.Collections.Immutable;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Registration helpers for "DataPieChartToolbarModule".
    /// </summary>
    public class IgbDataPieChartToolbarModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The toolbar module is loaded, while its icons module is only marked as requested.
            ModuleLoader.Load(runtime, "DataPieChartToolbarModule");
            IgbDataChartToolbarIconsModule.MarkIsLoadRequested(runtime);
            
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataPieChartToolbarModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataPieChartToolbarModule");
        }
    }
}
