namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specify the style that should be used by the imagery tile provider.
    /// </summary>
    public enum AzureMapsImageryStyle
    {
        /// <summary>
        /// A road map on top of the aerial imagery.
        /// </summary>
        Road,
        /// <summary>
        /// Only aerial imagery is provided, without labels.
        /// </summary>
        Terra,
        /// <summary>
        /// Minimalistic imagery with gray shades so focus stays on the data.
        /// </summary>
        DarkGrey,
        /// <summary>
        /// Only the labels for the road map, without the aerial imagery.
        /// </summary>
        LabelsRoad,
        /// <summary>
        /// Only the labels for the gray style, without the aerial imagery.
        /// </summary>
        LabelsDarkGrey,
        /// <summary>
        /// A road map on top of the aerial imagery.
        /// </summary>
        HybridRoad,
        /// <summary>
        /// A gray style (gray is also known as a "road map without color") on top of the aerial imagery.
        /// </summary>
        HybridDarkGrey,
        /// <summary>
        /// Only aerial imagery is provided, without labels.
        /// </summary>
        Imagery,
        /// <summary>
        /// Weather radar imagery showing the last 30 minutes of data.
        /// </summary>
        WeatherRadar,
        /// <summary>
        /// Weather infrared tiles showing a variety of cloud effects.
        /// </summary>
        WeatherInfrared,
        /// <summary>
        /// Traffic flow colored using an absolute scheme.
        /// </summary>
        TrafficAbsolute,
        /// <summary>
        /// Traffic flow colored using an relative scheme.
        /// </summary>
        TrafficRelative,
        /// <summary>
        /// Traffic flow colored using an dark relative scheme.
        /// </summary>
        TrafficRelativeDark,
        /// <summary>
        /// Traffic flow colored according to delay.
        /// </summary>
        TrafficDelay,
        /// <summary>
        /// Traffic flow colored using an reduced visibility scheme.
        /// </summary>
        TrafficReduced
    }
}
