namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the positioning of the labels.
    /// </summary>
    public enum AxisLabelsLocation
    {
        /// <summary>
        /// Labels are outside the plot area above it.
        /// </summary>
        OutsideTop,
        /// <summary>
        /// Labels are outside the plot area bellow it.
        /// </summary>
        OutsideBottom,
        /// <summary>
        /// Labels are outside the plot area to the left of it.
        /// </summary>
        OutsideLeft,
        /// <summary>
        /// Labels are outside the plot area to the right of it.
        /// </summary>
        OutsideRight,
        /// <summary>
        /// Labels are inside the plot area closer to the top.
        /// </summary>
        InsideTop,
        /// <summary>
        /// Labels are inside the plot area closer to the bottom.
        /// </summary>
        InsideBottom,
        /// <summary>
        /// Labels are inside the plot area closer to the left.
        /// </summary>
        InsideLeft,
        /// <summary>
        /// Labels are inside the plot area closer to the right.
        /// </summary>
        InsideRight,
    }
}
