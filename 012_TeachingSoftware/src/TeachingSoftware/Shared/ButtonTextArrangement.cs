namespace TeachingSoftware.Shared
{
    /// <summary>
    /// An enumeration of the arrangements of button text.
    /// </summary>
    public enum ButtonTextArrangement
    {
        /// <summary>
        /// Centered text.
        /// </summary>
        Center,
        /// <summary>
        /// Left-aligned text.
        /// </summary>
        Left,
        /// <summary>
        /// Right-aligned text.
        /// </summary>
        Right
    }
}
