namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies how the range buffer (use by calculations for the axis visible range with some buffer and zooming) to be calculated.
    /// </summary>
    public enum AxisRangeBufferMode
    {
        /// <summary>
        /// Automatically calculate the range buffer based on the data size.
        /// </summary>
        Auto,
        /// <summary>
        /// The range buffer is calculated with buffer depending on relation to the series (minimum and maximum).
        /// </summary>
        Series,
        /// <summary>
        /// The range buffer is calculated with the minimum value depending on relation to the series minimum value.
        /// </summary>
        SeriesMinimum,
        /// <summary>
        /// The range buffer is calculated with the maximum value depending on relation to the series maximum value.
        /// </summary>
        SeriesMaximum,
        /// <summary>
        /// No range buffer. The range is calculated with absolute min/max.
        /// </summary>
        None
    }
}
