namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This enum defines the relative location for the labels for angle axis  in the Radial Category/XY chart.
    /// </summary>
    public enum AngleAxisLabelLocation
    {
        /// <summary>
        /// Show the angle axis labels outside the radial plot, metaphorically placed above.
        /// </summary>
        OutsideTop,
        /// <summary>
        /// Show the angle axis labels outside the radial plot, metaphorically placed above.
        /// </summary>
        OutsideBottom,
        /// <summary>
        /// Show the angle axis labels inside the radial plot, metaphorically placed above.
        /// </summary>
        InsideTop,
        /// <summary>
        /// Show the angle axis labels inside the radial plot, metaphorically placed below.
        /// </summary>
        InsideBottom,
        /// <summary>
        /// Automatically calculates their best location.
        /// </summary>
        Auto
    }
}
