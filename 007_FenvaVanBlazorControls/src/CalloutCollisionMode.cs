namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines the callout collision mode in case they are not updated when they end up overlapping.
    /// </summary>
    public enum CalloutCollisionMode
    {
        /// <summary>
        /// Automatically pick the collision mode.
        /// </summary>
        Auto,
        /// <summary>
        /// Simulated annealing method is applied.
        /// </summary>
        SimulatedAnnealing,
        /// <summary>
        /// Greedy method is applied.
        /// </summary>
        Greedy,
        /// <summary>
        /// Greedy center of mass method is applied.
        /// </summary>
        GreedyCenterOfMass,
        /// <summary>
        /// Radial best fit method is applied.
        /// </summary>
        RadialBestFit,
        /// <summary>
        /// Radial inside end method is applied.
        /// </summary>
        RadialInsideEnd,
        /// <summary>
        /// Radial outside end method is applied.
        /// </summary>
        RadialOutsideEnd,
        /// <summary>
        /// Radial center method is applied.
        /// </summary>
        RadialCenter
    }
}
