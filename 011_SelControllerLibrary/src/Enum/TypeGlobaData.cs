namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Global Data
    /// /// </summary>
    public enum TypeGlobaData
    {
        /// <summary>
        /// Implicit values run from 0 to 3 in the order listed.
        /// </summary>
        Integer, Real, String, Flag
    }
}
