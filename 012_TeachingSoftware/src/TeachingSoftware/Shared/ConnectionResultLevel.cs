namespace TeachingSoftware.Shared
{
    /// <summary>
    /// Types of connection results list.
    /// </summary>
    public enum ConnectionResultLevel
    {
        /// <summary>
        /// Not yet touching.
        /// </summary>
        None,
        /// <summary>
        /// connection success.
        /// </summary>
        Success,
        /// <summary>
        /// Warning occurred during connection connection.
        /// </summary>
        Warning,
        /// <summary>
        /// Error occurred during connection.
        /// </summary>
        Failure,
        /// <summary>
        /// Status not connected.
        /// </summary>
        NotConnection



    }
}
