namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines how the brush selector should scale chosen brushes with a zero based index.
    /// </summary>
    public enum BrushSelectionMode
    {
        /// <summary>
        /// Directly selects a brush which have been defined with an invariant index.
        /// </summary>
        Select,
        /// <summary>
        /// Interpolates a brush between ranges of items which have been defined with invariant indices.
        /// </summary>
        Interpolate
    }
}
