namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the markerCollisionAvoidance for CategorySeries
    /// </summary>
    public enum CategorySeriesMarkerCollisionAvoidance
    {
        /// <summary>
        ///  Default mode, defines that marker should never be omitted for scatter series.
        /// </summary>
        None,
        /// <summary>
        /// Defines that marker should be omitted for scatter series if marker overlap  other markers.
        /// </summary>
        Omit,
    }
}
