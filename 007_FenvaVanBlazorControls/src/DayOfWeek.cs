using System.Text.Json.Serialization;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies constant days of week.
    /// </summary>
    public enum DayOfWeek
    {
        /// <summary>
        /// This is numbered like System.DayOfWeek, from Sunday 0 to Saturday 6, so a cast between
        /// the two keeps the day.
        /// </summary>
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6
    }
}
