namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Status of Home Return
    /// </summary>
    public enum StatusHomeReturn
    {
        /// <summary>
        /// NotComplete (0) is the default status.
        /// </summary>
        NotComplete = 0,
        Returing = 1,
        Completed = 2,
    }
}
