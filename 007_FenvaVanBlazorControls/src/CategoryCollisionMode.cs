namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the CategoryCollisionMode for Category Chart
    /// </summary>
    public enum CategoryCollisionMode
    {
        /// <summary>
        ///  Default mode, chart reduce all column and empty space first then wipe out  the    complete column in case if space is not sufficient
        /// </summary>
        WholeColumn,
        /// <summary>
        /// Defines that chart should wipe out complete colum if needed and should never reduce the heights of columns except individual bars.
        /// </summary>
        MatchHeight,
    }
}
