namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Describes series entrance animation mode.
    /// </summary>
    /// <remarks>Each mode starts with what the mode name indicates and continues to the actual values of the column series. Values -> From, axis -> To.
    /// In WPF only the Expand transition mode is available.</remarks>
    public enum CategoryTransitionInMode
    {
        /// <summary>
        /// Determines series entrance animation automatically by the series type.
        /// </summary>
        Auto,
        /// <summary>
        /// Grows from category axis.
        /// </summary>
        FromZero,
        /// <summary>
        /// Sweeps from the left edge.
        /// </summary>
        SweepFromLeft,
        /// <summary>
        /// Sweeps from the right edge.
        /// </summary>
        SweepFromRight,
        /// <summary>
        /// Sweeps from the top edge.
        /// </summary>
        SweepFromTop,
        /// <summary>
        /// Sweeps from the bottom edge.
        /// </summary>
        SweepFromBottom,
        /// <summary>
        /// Sweeps from the center.
        /// </summary>
        SweepFromCenter,
        /// <summary>
        /// Accordions from the left edge.
        /// </summary>
        AccordionFromLeft,
        /// <summary>
        /// Accordions from the right edge.
        /// </summary>
        AccordionFromRight,
        /// <summary>
        /// Accordions from the top edge.
        /// </summary>
        AccordionFromTop,
        /// <summary>
        /// Accordions from the bottom edge.
        /// </summary>
        AccordionFromBottom,
        /// <summary>
        /// Expands from the category axis.
        /// </summary>
        Expand,
        /// <summary>
        /// Sweeps from the minimum category axis value on the horizontal axis.
        /// </summary>
        SweepFromCategoryAxisMinimum,
        /// <summary>
        /// Sweeps from the maximum category axis value on the horizontal axis.
        /// </summary>
        SweepFromCategoryAxisMaximum,
        /// <summary>
        /// Sweeps from the minimum value on the vertical value axis.
        /// </summary>
        SweepFromValueAxisMinimum,
        /// <summary>
        /// Sweeps from the maximum value on the vertical value axis.
        /// </summary>
        SweepFromValueAxisMaximum,
        /// <summary>
        /// Accordions from the minimum category axis value on the horizontal axis.
        /// </summary>
        AccordionFromCategoryAxisMinimum,
        /// <summary>
        /// Accordions from the maximum category axis value on the horizontal axis.
        /// </summary>
        AccordionFromCategoryAxisMaximum,
        /// <summary>
        /// Accordions from the minimum value on the vertical value axis.
        /// </summary>
        AccordionFromValueAxisMinimum,
        /// <summary>
        /// Accordions from the maximum value on the vertical value axis.
        /// </summary>
        AccordionFromValueAxisMaximum,
        /// <summary>
        /// Grows from the parent item.
        /// </summary>
        FromParent
    }
}
