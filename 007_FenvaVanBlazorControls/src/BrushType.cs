namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines available brush types.
    /// </summary>
    public enum BrushType
    {
        /// <summary>
        /// Defines a brush with one solid color which can be mapped.
        /// </summary>
        Solid,
        /// <summary>
        /// Defines a brush with a radial gradient.
        /// </summary>
        RadialGradient,
        /// <summary>
        /// Defines a brush with a linear gradient.
        /// </summary>
        LinearGradient
    }
}
