namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Status of Task
    /// </summary>
    public enum TaskStatusEnum
    {
        /// <summary>
        /// RUN is 0, so an uninitialized status reads as RUN.
        /// </summary>
        RUN = 0,
        RDY = 1,
        WAT = 2,
        WAS = 3,
        SUS = 4,
    }
}
