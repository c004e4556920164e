namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Provides options for variations of button appearance.
    /// </summary>
    public enum ButtonVariant
    {
        /// <summary>
        /// A button with background color and shadow.
        /// </summary>
        Contained,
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
        Fab
    }
}
