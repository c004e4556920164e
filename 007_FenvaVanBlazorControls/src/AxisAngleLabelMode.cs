namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This enum defines the location of the axis labels for the Angle and Radius Axis in the Radial Category/XY chart.
    /// </summary>
    public enum AxisAngleLabelMode
    {
        /// <summary>
        /// Automatically calculate the location of the labels.
        /// </summary>
        Auto,
        /// <summary>
        /// Locate them at the center of the axis labels.
        /// </summary>
        Center,
        /// <summary>
        /// Locate them at the closest point to the axis markers.
        /// </summary>
        ClosestPoint
    }
}
