namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Wrist Position Data
    /// </summary>
    public enum TypeWristPositionData
    {
        /// <summary>
        /// Non (0) is the default.
        /// </summary>
        Non = 0,
        Flip = 1,
        NonFlip = 2,
    }
}
