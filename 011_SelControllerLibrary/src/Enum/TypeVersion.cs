namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Version
    /// </summary>
    public enum TypeVersion
    {
        /// <summary>
        /// MainApplication (0) is the default.
        /// </summary>
        MainApplication = 0,
        IO_SVP = 1,
        FAN_SVP = 2,
        PowerUnit = 3,
    }
}
