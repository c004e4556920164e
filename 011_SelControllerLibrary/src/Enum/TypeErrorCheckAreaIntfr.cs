namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Error Check Area for Interference
    /// /// </summary>
    public enum TypeErrorCheckAreaIntfr
    {
        /// <summary>
        /// Non (0) is the default and means no check.
        /// </summary>
        Non = 0,
        Message = 1,
        Stop = 2,
    }
}
