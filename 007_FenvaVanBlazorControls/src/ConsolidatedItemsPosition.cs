using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies where to position a consolidated item tooltip along the y-axis.
    /// </summary>
    public enum ConsolidatedItemsPosition
    {
        /// <summary>
        /// Minimum is zero and the default. The relative variants follow at 3 and 4.
        /// </summary>
        Minimum = 0,
        Maximum = 1,
        Median = 2,
        RelativeMinimum = 3,
        RelativeMaximum = 4
    }
}
