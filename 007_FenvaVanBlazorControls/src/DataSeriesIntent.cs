using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents various input intentions for providing data to a data chart.
    /// </summary>
    public enum DataSeriesIntent
    {
        /// <summary>
        /// PrimarySeriesValue is zero and the default. DontPlot is 18, the Sales members fill
        /// 19-24, and GenerationInput is last at 25.
        /// </summary>
        PrimarySeriesValue = 0,
        SeriesX = 1,
        SeriesY = 2,
        SeriesFill = 3,
        SeriesLabel = 4,
        SeriesRadius = 5,
        SeriesAngle = 6,
        SeriesShape = 7,
        SeriesValue = 8,
        SeriesGroup = 9,
        SeriesTitle = 10,
        OpenSeriesValue = 11,
        HighSeriesValue = 12,
        LowSeriesValue = 13,
        CloseSeriesValue = 14,
        VolumeSeriesValue = 15,
        AxisLabelValue = 16,
        AxisDateValue = 17,
        DontPlot = 18,
        SalesUnit = 19,
        SalesFixedCost = 20,
        SalesVariableCost = 21,
        SalesTotalCost = 22,
        SalesRevenue = 23,
        SalesMarginalProfit = 24,
        GenerationInput = 25
    }
}
