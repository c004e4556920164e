namespace TeachingSoftware.Shared
{
    /// <summary>
    /// The type of dialogue window icon.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// non.
        /// </summary>
        None,
        /// <summary>
        /// Information Message.
        /// </summary>
        Information,
        /// <summary>
        /// Confirmation Message.
        /// </summary>
        Confirmation,
        /// <summary>
        /// Warning Message.
        /// </summary>
        Warning,
        /// <summary>
        /// Error Message.
        /// </summary>
        Error
    }
}
