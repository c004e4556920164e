namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the dates selection mode of the calendar.
    /// </summary>
    public enum CalendarSelection
    {
        /// <summary>
        /// Allows selecting single date. Default value.
        /// </summary>
        Single,
        /// <summary>
        /// Allows selecting multiple dates.
        /// </summary>
        Multiple,
        /// <summary>
        /// Allows selecting a range of dates.
        /// </summary>
        Range
    }
}
