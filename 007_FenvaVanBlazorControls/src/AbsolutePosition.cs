namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    ///  Used for absolutely positioning an element.
    /// </summary>
    public enum AbsolutePosition
    {
        /// <summary>
        /// Position the element at the bottom.
        /// </summary>
        Bottom,
        /// <summary>
        /// Position the element in the middle.
        /// </summary>
        Middle,
        /// <summary>
        /// Position the element at the top.
        /// </summary>
        Top
    }
}
