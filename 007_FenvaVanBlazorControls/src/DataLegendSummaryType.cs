using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Determines the type of summary used to combine item legend values in a summary item legend template.
    /// </summary>
    public enum DataLegendSummaryType
    {
        /// <summary>
        /// Auto is zero and the default, and None is last at 5.
        /// </summary>
        Auto = 0,
        Total = 1,
        Average = 2,
        Min = 3,
        Max = 4,
        None = 5
    }
}
