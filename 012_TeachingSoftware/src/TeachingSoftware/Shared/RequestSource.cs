namespace TeachingSoftware.Shared
{
    /// <summary>
    /// Request source.
    /// </summary>
    public enum RequestSource
    {
        /// <summary>
        /// Request from page.
        /// </summary>
        Page,

        /// <summary>
        /// Request from background process.
        /// </summary>
        Background,

        /// <summary>
        /// Request from user interface.
        /// </summary>
        Manual,
    }
}
