namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the type of the selected calendar view.
    /// </summary>
    public enum CalendarActiveView
    {
        /// <summary>
        /// Shows the month view.
        /// </summary>
        Days,
        /// <summary>
        /// Shows the year view.
        /// </summary>
        Months,
        /// <summary>
        /// Shows the decade view.
        /// </summary>
        Years
    }
}
