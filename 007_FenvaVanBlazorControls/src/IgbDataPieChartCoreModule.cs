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
    /// Registration helpers for "DataPieChartCoreModule".
    /// </summary>
    public class IgbDataPieChartCoreModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Only this module is loaded. The two axis modules are just marked as requested, which
            // makes their IsLoadRequested return true.
            ModuleLoader.Load(runtime, "DataPieChartCoreModule");
            IgbProportionalCategoryAngleAxisModule.MarkIsLoadRequested(runtime);
            IgbNumericRadiusAxisModule.MarkIsLoadRequested(runtime);
            
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataPieChartCoreModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataPieChartCoreModule");
        }
    }
}
