namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Robot
    /// </summary>
    public enum TypeRobot
    {
        /// <summary>
        /// Invalid (0) is the default.
        /// </summary>
        Invalid = 0,
        Scara = 1,
        CartesianAxis6 = 2,
        CartesianAxis4 = 3, 
    }
}
