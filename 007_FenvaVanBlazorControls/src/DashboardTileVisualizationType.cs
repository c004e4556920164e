using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the type of view.
    /// </summary>
    public enum DashboardTileVisualizationType
    {
        /// <summary>
        /// Auto is zero, so an unset value is Auto. Each number is fixed to its member, so a new
        /// type takes 36. Inserting it elsewhere would mean renumbering the others, which changes
        /// what existing numbers mean.
        /// </summary>
        Auto = 0,
        AreaChart = 1,
        BarChart = 2,
        BubbleChart = 3,
        BulletGraph = 4,
        CandlestickChart = 5,
        ChoroplethMap = 6,
        RadialGauge = 7,
        ColumnChart = 8,
        DoughnutChart = 9,
        FunnelChart = 10,
        Grid = 11,
        HeatmapMap = 12,
        HighDensityMap = 13,
        KPI = 14,
        LinearGauge = 15,
        LineChart = 16,
        Map = 17,
        OHLCChart = 18,
        PieChart = 19,
        PolarChart = 20,
        RadialLineChart = 21,
        ScatterMap = 22,
        ScatterChart = 23,
        SparklineChart = 24,
        SplineAreaChart = 25,
        SplineChart = 26,
        StackedAreaChart = 27,
        StackedBarChart = 28,
        StackedColumnChart = 29,
        StepAreaChart = 30,
        StepLineChart = 31,
        TextGauge = 32,
        TextView = 33,
        TimeSeriesChart = 34,
        Treemap = 35
    }
}
