namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Coordinate
    /// </summary>
    public enum TypeCoord
    {
        /// <summary>
        /// BASE (0) is the default coordinate type.
        /// </summary>
        BASE = 0,
        WORK = 1,
        TOOL = 2,
        EACH_AXIS = 3,
    }
}
