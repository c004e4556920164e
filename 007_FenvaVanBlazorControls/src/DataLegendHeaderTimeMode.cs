using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Determines the visibility mode for the Header time region of a data chart data legend.
    /// </summary>
    public enum DataLegendHeaderTimeMode
    {
        /// <summary>
        /// This uses the same numbering as DataLegendHeaderDateMode: Auto is zero and None is 5.
        /// </summary>
        Auto = 0,
        ShortStyle = 1,
        LongStyle = 2,
        MediumStyle = 3,
        FullStyle = 4,
        None = 5
    }
}
