namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Arm Position Data
    /// </summary>
    public enum TypeArmPositionData
    {
        /// <summary>
        /// Non (0) is the default and means no arm data.
        /// </summary>
        Non = 0,
        Right = 1,
        Left = 2,
    }
}
