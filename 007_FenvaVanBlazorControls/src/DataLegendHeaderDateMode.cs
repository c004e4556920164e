using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Determines the visibility mode for the Header date region of a data chart data legend.
    /// </summary>
    public enum DataLegendHeaderDateMode
    {
        /// <summary>
        /// This uses the same numbering as DataLegendHeaderTimeMode: Auto is zero and None is 5.
        /// </summary>
        Auto = 0,
        ShortStyle = 1,
        LongStyle = 2,
        MediumStyle = 3,
        FullStyle = 4,
        None = 5
    }
}
