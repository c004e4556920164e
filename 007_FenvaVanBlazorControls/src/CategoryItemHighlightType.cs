namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    ///  Defines the item highlight differs by chart series type
    /// </summary>
    public enum CategoryItemHighlightType
    {
        /// <summary>
        /// In case of CategoryScatterSeries |highlightType :Marker|, in case of other |highlightType :Shape|
        /// </summary>
        Auto,
        /// <summary>
        /// Only use for CategoryScatterSeries, chart choose markerType for highlighting purpose.
        /// </summary>
        Marker,
        /// <summary>
        /// To be used for other chart series rather then CategoryScatterSeries , chart choose shape for highlighting purpose based on highlight type
        /// In case of Line series - circle, In case of Area series - square, In case of Column series - square.
        /// </summary>
        Shape,
    }
}
