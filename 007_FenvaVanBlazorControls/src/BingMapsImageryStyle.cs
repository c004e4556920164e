namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specify the style that should be used by the imagery tile provider.
    /// </summary>
    public enum BingMapsImageryStyle
    {
        /// <summary>
        /// Only aerial imagery is provided, without labels.
        /// </summary>
        Aerial,
        /// <summary>
        /// Aerial imagery and labels for roads, as well as countries and cities.
        /// </summary>
        AerialWithLabels,
        /// <summary>
        ///  A road map with labels.
        /// </summary>
        Road,
        /// <summary>
        /// A road map with labels using a dark style.
        /// </summary>
        CanvasDark,
        /// <summary>
        /// A road map with labels using a light style.
        /// </summary>
        CanvasLight,
        /// <summary>
        /// A road map with labels using a grayscales style.
        /// </summary>
        CanvasGray
    }
}
