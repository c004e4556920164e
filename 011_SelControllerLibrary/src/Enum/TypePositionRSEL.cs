namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Position RSEL
    /// </summary>
    public enum TypePositionRSEL
    {
        /// <summary>
        /// Non (0) is the default and carries no coordinate data.
        /// </summary>
        Non = 0,
        /// <summary>
        /// Joint coordinate system data
        /// </summary>
        Joint = 1,
        /// <summary>
        /// Orthogonal coordinate system data
        /// </summary>
        Rect = 2
    }
}
