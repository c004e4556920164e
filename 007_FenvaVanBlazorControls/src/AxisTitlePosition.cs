namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines how the axis title should be positioned.
    /// </summary>
    public enum AxisTitlePosition
    {
        /// <summary>
        /// Automatically determines how the axis title should be positioned.
        /// </summary>
        Auto,
        /// <summary>
        /// Position the title left.
        /// </summary>
        Left,
        /// <summary>
        /// Position the title right.
        /// </summary>
        Right,
        /// <summary>
        /// Position the title above.
        /// </summary>
        Top,
        /// <summary>
        /// Position the title below.
        /// </summary>
        Bottom
    }
}
