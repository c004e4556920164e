using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies how pie chart visualizations should be presented on the chart's plot area.
    /// </summary>
    public enum DataPieChartType
    {
        /// <summary>
        /// Auto is zero and the default. PieSingleRing is the only explicit type.
        /// </summary>
        Auto = 0,
        PieSingleRing = 1
    }
}
