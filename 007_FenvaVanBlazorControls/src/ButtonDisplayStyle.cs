namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Provides options for variations of button appearance.
    /// </summary>
    public enum ButtonDisplayStyle
    {
        /// <summary>
        /// A button with background color and shadow.
        /// </summary>
        Raised,
        /// <summary>
        /// A text-like button.
        /// </summary>
        Flat,
        /// <summary>
        /// A button with an outlined border.
        /// </summary>
        Outlined,
        /// <summary>
        /// Floating action button (with circle shape).
        /// </summary>
        Fab,
        /// <summary>
        /// A button with background color and shadow.
        /// </summary>
        Icon
    }
}
