namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the orientation of the Calendar header.
    /// </summary>
    public enum CalendarHeaderOrientation
    {
        /// <summary>
        /// Shows the header horizontally above the content.
        /// </summary>
        Horizontal,
        /// <summary>
        /// Shows the header vertically (left).
        /// </summary>
        Vertical,
    }
}
