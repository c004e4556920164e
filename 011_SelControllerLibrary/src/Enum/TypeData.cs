namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Data
    /// </summary>
    public enum TypeData
    {
        /// <summary>
        /// Numeric (0) is the default.
        /// </summary>
        Numeric = 0,
        String = 1,
    }
}
