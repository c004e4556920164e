namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This enumeration defines the behavior for auto callouts when collision mode is not None.
    /// </summary>
    public enum AutoCalloutVisibilityMode
    {
        /// <summary>
        /// Do not show the auto callout outside the chart area.
        /// </summary>
        Auto,
        /// <summary>
        /// Always show the auto callout no matter how far outside of the chart area it is.
        /// </summary>
        Normal,
        /// <summary>
        /// Use dedicated margins around the chart content area and show the auto callout there.
        /// </summary>
        DedicatedLanes
    }
}
