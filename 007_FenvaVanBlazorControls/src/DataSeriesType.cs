using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies type of chart series that will be created and rendered.
    /// </summary>
    public enum DataSeriesType
    {
        /// <summary>
        /// Line is zero and the default, and Unknown sits at 24 rather than zero. The groups are
        /// series kinds 0-24, chart layers 25-34, pie, radial and gauges 35-38, and geographic
        /// 39-46. Append new kinds after 46.
        /// </summary>
        Line = 0,
        Column = 1,
        Area = 2,
        Bar = 3,
        StepLine = 4,
        StepArea = 5,
        Spline = 6,
        SplineArea = 7,
        Waterfall = 8,
        Stacked = 9,
        Point = 10,
        ScatterPoint = 11,
        ScatterLine = 12,
        ScatterSpline = 13,
        ScatterArea = 14,
        ScatterContour = 15,
        ScatterHighDensity = 16,
        ScatterBubble = 17,
        ScatterPolygon = 18,
        ScatterPolyline = 19,
        FinancialPrice = 20,
        FinancialIndicator = 21,
        FinancialOverlay = 22,
        ValueOverlay = 23,
        Unknown = 24,
        ItemToolTipLayer = 25,
        CategoryToolTipLayer = 26,
        CrosshairLayer = 27,
        CalloutLayer = 28,
        FinalValueLayer = 29,
        CategoryHighlightLayer = 30,
        CategoryItemHighlightLayer = 31,
        DataToolTipLayer = 32,
        ValueLayer = 33,
        TrendLineLayer = 34,
        Pie = 35,
        RadialLine = 36,
        RadialGauge = 37,
        LinearGauge = 38,
        GeographicScatter = 39,
        GeographicPolyline = 40,
        GeographicScatterArea = 41,
        GeographicContour = 42,
        GeographicHighDensity = 43,
        GeographicBubble = 44,
        GeographicPolygon = 45,
        GeographicHeat = 46
    }
}
