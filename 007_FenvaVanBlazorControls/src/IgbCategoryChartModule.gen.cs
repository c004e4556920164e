using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// 
    /// Module for adding support for the dependent features of the IgbCategoryChart.
    /// In case the module has peer dependencies these must be added so that the features will be available.	/// </summary>
	public class IgbCategoryChartModule
	{
		/// <summary>
		/// Used to add the required modules for the IgbCategoryChart component in the IFenvaVanBlazor.Modules list.
		/// </summary>
		public static void Register(IFenvaVanBlazor runtime)
		{
			// Loads the chart script, then marks the core module and every series, layer and
			// helper module listed below. Marking the core module does not run its Register, so
			// the axis modules that Register marks are not marked from this path.
			ModuleLoader.Load(runtime, "CategoryChartModule");
			IgbCategoryChartCoreModule.MarkIsLoadRequested(runtime);
			IgbLineSeriesModule.MarkIsLoadRequested(runtime);
			IgbAreaSeriesModule.MarkIsLoadRequested(runtime);
			IgbColumnSeriesModule.MarkIsLoadRequested(runtime);
			IgbSplineSeriesModule.MarkIsLoadRequested(runtime);
			IgbSplineAreaSeriesModule.MarkIsLoadRequested(runtime);
			IgbStepLineSeriesModule.MarkIsLoadRequested(runtime);
			IgbStepAreaSeriesModule.MarkIsLoadRequested(runtime);
			IgbPointSeriesModule.MarkIsLoadRequested(runtime);
			IgbWaterfallSeriesModule.MarkIsLoadRequested(runtime);
			IgbCrosshairLayerModule.MarkIsLoadRequested(runtime);
			IgbCalloutLayerModule.MarkIsLoadRequested(runtime);
			IgbItemToolTipLayerModule.MarkIsLoadRequested(runtime);
			IgbCategoryToolTipLayerModule.MarkIsLoadRequested(runtime);
			IgbCategoryHighlightLayerModule.MarkIsLoadRequested(runtime);
			IgbCategoryItemHighlightLayerModule.MarkIsLoadRequested(runtime);
			IgbDataToolTipLayerModule.MarkIsLoadRequested(runtime);
			IgbFinalValueLayerModule.MarkIsLoadRequested(runtime);
			IgbNumberAbbreviatorModule.MarkIsLoadRequested(runtime);
			IgbDataChartInteractivityModule.MarkIsLoadRequested(runtime);
			IgbDataChartCategoryTrendLineModule.MarkIsLoadRequested(runtime);
			IgbDataChartAnnotationModule.MarkIsLoadRequested(runtime);
		}
        /// <summary>
        /// Marks the module as load requested.
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // Uses the same name string as Register and IsLoadRequested. Keep all three in step.
            ModuleLoader.MarkIsLoadRequested(runtime, "CategoryChartModule");
        }

        /// <summary>
        /// Checks whether the module is load requested.
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CategoryChartModule");
        }

	}
}
