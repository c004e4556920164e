using System.Text.Json.Serialization;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents format for DateTime.
    /// </summary>
    public enum DateTimeFormats
    {
        /// <summary>
        /// The first two values match DateFormats, and the time and combined formats follow.
        /// </summary>
        DateShort = 0,
        DateLong = 1,
        TimeShort = 2,
        TimeLong = 3,
        DateTimeShort = 4,
        DateTimeLong = 5
    }
}
