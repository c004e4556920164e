using System.Text.Json.Serialization;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Determines the format to apply to values in a data legend.
    /// </summary>
    public enum DataLegendValueMode
    {
        /// <summary>
        /// Auto is zero, so the default names neither Decimal nor Currency.
        /// </summary>
        Auto = 0,
        Decimal = 1,
        Currency = 2
    }
}
