namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This enumeration defines the appearance mode for annotations and callouts.
    /// </summary>
    public enum AnnotationAppearanceMode
    {
        /// <summary>
        /// Automatically determine the appearance mode.
        /// </summary>        
        Auto,
        /// <summary>
        /// The annotation uses brightness shift to differentiate itself from the data.
        /// </summary>
        BrightnessShift,
        /// <summary>
        /// The annotation uses saturation shift to differentiate itself from the data.
        /// </summary>
        SaturationShift,
        /// <summary>
        /// The annotation uses dash patterns to differentiate itself from the data.
        /// </summary>
        DashPattern,
        /// <summary>
        /// The annotation uses opacity to differentiate itself from the data.
        /// </summary>
        OpacityShift
    }
}
