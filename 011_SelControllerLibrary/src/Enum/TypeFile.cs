namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of File
    /// </summary>
    public enum TypeFile
    {
        /// <summary>
        /// Position (0) is the default file type.
        /// </summary>
        Position = 0,
        Maintenance = 1,
        Backup = 2,
    }
}
