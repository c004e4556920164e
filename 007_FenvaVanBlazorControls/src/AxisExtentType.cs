namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines how axis extent is measured.
    /// </summary>
    public enum AxisExtentType
    {
        /// <summary>
        /// The axis extent is measured in pixels.
        /// </summary>
        Pixel,
        /// <summary>
        /// The axis extent is measured in percent.
        /// </summary>
        Percent
    }
}
