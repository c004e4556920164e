using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Determines whether a data chart item legend will show the labels of the series that it represents.
    /// </summary>
    public enum DataLegendLabelMode
    {
        /// <summary>
        /// Auto, Visible and Hidden use the same numbers 0-2 as DataLegendUnitsMode.
        /// </summary>
        Auto = 0,
        Visible = 1,
        Hidden = 2
    }
}
