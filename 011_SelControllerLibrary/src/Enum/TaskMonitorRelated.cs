namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Task for Monitor Related
    /// </summary>
    public enum TaskMonitorRelated
    {
        /// <summary>
        /// Idle (0) is the default task state.
        /// </summary>
        Idle = 0,
        LoadData = 1,
    }
}
