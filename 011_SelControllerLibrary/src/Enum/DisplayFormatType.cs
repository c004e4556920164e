namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Display Format Types
    /// </summary>
    public enum DisplayFormatType
    {
        /// <summary>
        /// Unknown (0) is the default for an uninitialized format.
        /// </summary>
        Unknown = 0,
        Decimal = 1,
        TimeSpan = 2,
        DateTime = 3,
    }
}
