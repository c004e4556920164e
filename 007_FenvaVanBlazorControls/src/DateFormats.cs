using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents format for Date.
    /// </summary>
    public enum DateFormats
    {
        /// <summary>
        /// DateShort 0 and DateLong 1 match the same members of DateTimeFormats.
        /// </summary>
        DateShort = 0,
        DateLong = 1
    }
}
