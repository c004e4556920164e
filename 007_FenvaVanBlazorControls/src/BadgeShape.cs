namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the shape of the badge.
    /// </summary>
    public enum BadgeShape
    {
        /// <summary>
        /// The badge takes a rounded shape.
        /// </summary>
        Rounded,
        /// <summary>
        /// The badge takes a square shape.
        /// </summary>
        Square
    }
}
