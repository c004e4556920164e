namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the orientation of the slide indicators holder.
    /// </summary>
    public enum CarouselIndicatorsOrientation
    {
        /// <summary>
        /// The slide indicators are placed to the end.
        /// </summary>
        End,
        /// <summary>
        /// The slide indicators are placed to the start.
        /// </summary>
        Start,
    }
}
