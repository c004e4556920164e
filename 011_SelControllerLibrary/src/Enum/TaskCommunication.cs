namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Task for Communication
    /// /// </summary>
    public enum TaskCommunication
    {
        /// <summary>
        /// Idle (0) is the default task state.
        /// </summary>
        Idle = 0,
        Connect = 1,
    }
}
