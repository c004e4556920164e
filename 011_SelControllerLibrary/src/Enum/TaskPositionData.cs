namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Task for Position Data
    /// /// /// </summary>
    public enum TaskPositionData
    {
        /// <summary>
        /// Idle (0) is the default task state.
        /// </summary>
        Idle = 0,
        LoadData = 1,
        CheckCntValidCmnt = 2,
        TransferData = 3,
    }
}
