namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the types of chart series, supported by the category chart.
    /// </summary>
    public enum CategoryChartType
    {
        /// <summary>
        /// Creates a series of type line.
        /// </summary>
        Line,
        /// <summary>
        /// Creates a series of type area.
        /// </summary>
        Area,
        /// <summary>
        /// Creates a series of type column.
        /// </summary>
        Column,
        /// <summary>
        /// Creates a series of type point.
        /// </summary>
        Point,
        /// <summary>
        /// Creates a series of type step line.
        /// </summary>
        StepLine,
        /// <summary>
        /// Creates a series of type step area.
        /// </summary>
        StepArea,
        /// <summary>
        /// Creates a series of type spline.
        /// </summary>
        Spline,
        /// <summary>
        /// Creates a series of type spline area.
        /// </summary>
        SplineArea,
        /// <summary>
        /// Creates a series of type waterfall.
        /// </summary>
        Waterfall,
        /// <summary>
        /// Automatically picks series type based on series used ( column, waterfall). To be used only in chart.DeclarativeSeries 
        /// </summary>
        Auto

    }
}
