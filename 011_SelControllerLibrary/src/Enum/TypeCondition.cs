namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Operation Condition
    /// </summary>
    public enum TypeCondition
    {
        /// <summary>
        /// SC_NON (0) is the default.
        /// </summary>
        SC_NON = 0,
        SC_FRE = 1,
        SC_NED = 2,
    }
}
