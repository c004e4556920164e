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
    /// Top-level module for IgbDataPieChart, registered from its EnsureModulesLoaded.
    /// </summary>
    public class IgbDataPieChartModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Only "DataPieChartModule" is loaded here. The core module and the layer modules
            // below are just marked as requested, not loaded by this call.
            ModuleLoader.Load(runtime, "DataPieChartModule");
            IgbDataPieChartCoreModule.MarkIsLoadRequested(runtime);
            IgbRadialPieSeriesModule.MarkIsLoadRequested(runtime);
            IgbOthersCategoryContextModule.MarkIsLoadRequested(runtime);
            IgbCrosshairLayerModule.MarkIsLoadRequested(runtime);
            IgbCalloutLayerModule.MarkIsLoadRequested(runtime);
            IgbItemToolTipLayerModule.MarkIsLoadRequested(runtime);
            IgbCategoryToolTipLayerModule.MarkIsLoadRequested(runtime);
            IgbCategoryHighlightLayerModule.MarkIsLoadRequested(runtime);
            IgbCategoryItemHighlightLayerModule.MarkIsLoadRequested(runtime);
            IgbDataToolTipLayerModule.MarkIsLoadRequested(runtime);
            IgbNumberAbbreviatorModule.MarkIsLoadRequested(runtime);
            IgbDataChartInteractivityModule.MarkIsLoadRequested(runtime);
            IgbDataChartAnnotationModule.MarkIsLoadRequested(runtime);
            
        }

        /// <summary>
        /// Marking without loading makes IsLoadRequested true. IgbDataPieChart.EnsureModulesLoaded
        /// then skips Register for this runtime.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataPieChartModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataPieChartModule");
        }
    }
}
