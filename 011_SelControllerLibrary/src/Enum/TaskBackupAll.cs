namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Task for Back-Up All
    /// /// </summary>
    public enum TaskBackupAll
    {
        /// <summary>
        /// Idle (0) is the default task state.
        /// </summary>
        Idle = 0,
        Inq = 1,
    }
}
