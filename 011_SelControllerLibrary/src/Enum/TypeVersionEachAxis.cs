namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Version for Each Axis
    /// </summary>
    public enum TypeVersionEachAxis
    {
        /// <summary>
        /// Driver (0) is the default.
        /// </summary>
        Driver = 0,
        Encorder = 1,
    }
}
