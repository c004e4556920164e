using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Determines which, if any, of the abbreviation labels should be abbreviated in a data chart.
    /// </summary>
    public enum DataAbbreviationMode
    {
        /// <summary>
        /// Auto is zero and the default. Unset and None come after the scale values, at 8 and 9.
        /// </summary>
        Auto = 0,
        Independent = 1,
        Shared = 2,
        Kilo = 3,
        Million = 4,
        Billion = 5,
        Trillion = 6,
        Quadrillion = 7,
        Unset = 8,
        None = 9
    }
}
