using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the possible members used by the XamTimePicker.DisplayMembers property.
    /// </summary>
    public enum DatePart
    {
        /// <summary>
        /// The camelCase WCEnumName strings are set separately from the member names, so renaming a
        /// member does not change its string.
        /// </summary>
        [WCEnumName("month")]
        Month = 0,
        [WCEnumName("year")]
        Year = 1,
        [WCEnumName("date")]
        Date = 2,
        [WCEnumName("hours")]
        Hours = 3,
        [WCEnumName("minutes")]
        Minutes = 4,
        [WCEnumName("seconds")]
        Seconds = 5,
        [WCEnumName("amPm")]
        AmPm = 6
    }
}
