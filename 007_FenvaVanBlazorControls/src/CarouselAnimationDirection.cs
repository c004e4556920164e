namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the direction of the animation when switching slides.
    /// </summary>
    public enum CarouselAnimationDirection
    {
        /// <summary>
        /// Carousel slides to the next item.
        /// </summary>
        Next,
        /// <summary>
        /// Carousel slides to the previous item.
        /// </summary>
        Prev
    }
}
