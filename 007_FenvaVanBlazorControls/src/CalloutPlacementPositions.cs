namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines how the annotation labels are positioned.
    /// </summary>
    public enum CalloutPlacementPositions
    {
        /// <summary>
        /// Place the label at top.
        /// </summary>
        Top,
        /// <summary>
        /// Place the label at left.
        /// </summary>
        Left,
        /// <summary>
        /// Place the label at right.
        /// </summary>
        Right,
        /// <summary>
        /// Place the label at bottom.
        /// </summary>
        Bottom,
        /// <summary>
        /// Place the label at top left.
        /// </summary>
        TopLeft,
        /// <summary>
        /// Place the label at top right.
        /// </summary>
        TopRight,
        /// <summary>
        /// Place the label at bottom left.
        /// </summary>
        BottomLeft,
        /// <summary>
        /// Place the label at bottom right.
        /// </summary>
        BottomRight
    }
}
