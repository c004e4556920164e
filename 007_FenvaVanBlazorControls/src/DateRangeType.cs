using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the type of date range.
    /// </summary>
    public enum DateRangeType
    {
        /// <summary>
        /// After is zero, so the default range type is After.
        /// </summary>
        After = 0,
        Before = 1,
        Between = 2,
        Specific = 3,
        Weekdays = 4,
        Weekends = 5
    }
}
