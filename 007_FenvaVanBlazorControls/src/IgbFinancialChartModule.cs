using System.Text.Json;
using System.Dynamic;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Entry point that pulls in the financial chart and every module it renders with. The name
    /// "FinancialChartModule" must be the same in all three methods.
    /// </summary>
    public class IgbFinancialChartModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Only this module is loaded here. The ones below are marked as requested, not loaded.
            // Components such as IgbFinancialLegend and IgbFinancialPriceSeries register their own
            // module only when IsLoadRequested reports false.
            ModuleLoader.Load(runtime, "FinancialChartModule");
            IgbLineSeriesModule.MarkIsLoadRequested(runtime);
			IgbAreaSeriesModule.MarkIsLoadRequested(runtime);
			IgbColumnSeriesModule.MarkIsLoadRequested(runtime);
			IgbNumericYAxisModule.MarkIsLoadRequested(runtime);
			IgbTimeXAxisModule.MarkIsLoadRequested(runtime);
			IgbTimeAxisBreakModule.MarkIsLoadRequested(runtime);
			IgbTimeAxisIntervalModule.MarkIsLoadRequested(runtime);
			IgbTimeAxisLabelFormatModule.MarkIsLoadRequested(runtime);
			IgbCategoryXAxisModule.MarkIsLoadRequested(runtime);
			IgbOrdinalTimeXAxisModule.MarkIsLoadRequested(runtime);
			IgbPercentChangeYAxisModule.MarkIsLoadRequested(runtime);
			IgbFinancialPriceSeriesModule.MarkIsLoadRequested(runtime);
			IgbDataChartCategoryTrendLineModule.MarkIsLoadRequested(runtime);
			IgbIndicatorsModule.MarkIsLoadRequested(runtime);
			IgbOverlaysModule.MarkIsLoadRequested(runtime);
			IgbZoomSliderModule.MarkIsLoadRequested(runtime);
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
			IgbDataChartAnnotationModule.MarkIsLoadRequested(runtime);
			IgbFinancialLegendModule.MarkIsLoadRequested(runtime);
			IgbFinancialChartCoreModule.MarkIsLoadRequested(runtime);
		}

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "FinancialChartModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "FinancialChartModule");
        }
    }
}
