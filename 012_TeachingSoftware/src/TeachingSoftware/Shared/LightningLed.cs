namespace TeachingSoftware.Shared
{   /// <summary>
    /// 4 kinds of lighting eds
    /// </summary>
    public enum LightningLed
    {
        /// <summary>
        /// Unlighted off
        /// </summary>
        OffGreen,
        /// <summary>
        /// Unlighted off
        /// </summary>
        OffRed,
        /// <summary>
        /// Continuity green lighting
        /// </summary>
        LightningGreen,
        /// <summary>
        ///  Flash green lighting
        /// </summary>
        BlinkingGreen,
        /// <summary>
        /// Continuity red lighting
        /// </summary>
        LightningRed,
       /// <summary>
       ///  Flash red lighting
       /// </summary>
        BlinkingRed
    }
}
