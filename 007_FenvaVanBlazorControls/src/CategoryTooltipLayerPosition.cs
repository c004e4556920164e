namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    ///  Specifies the position of CategoryTooltipLayer in Category Chart
    /// </summary>
    public enum CategoryTooltipLayerPosition
    {
        /// <summary>
        /// CategoryTooltipLayerPosoition depends on the layers. By default CategoryTooltipLayer placed on top, if any 
        /// IndicatorLayer exists then CategoryTooltipLayer will be placed above indicator.
        /// </summary>
        Auto,
        /// <summary>
        /// CategoryTooltipLayer placed outside of bar at the start.
        /// </summary>
        OutsideStart,
        /// <summary>
        /// CategoryTooltipLayer placed inside the bar at the start.
        /// </summary>
        InsideStart,
        /// <summary>
        /// CategoryTooltipLayer placed inside the bar at the end.
        /// </summary>
        InsideEnd,
        /// <summary>
        /// CategoryTooltipLayer placed outside of bar at the end. If Indicator exists then code checks the maxima of
        /// both series , if crosshair maxima is less than the series maxima then CategoryTooltipLayer stays at outside end. 
        /// Of crosshair maxima is greater than the series maxima  then CategoryTooltipLayer is placed outside of crosshairLayer.
        /// </summary>
        OutsideEnd,
    }
}
