namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Task for System
    /// </summary>
    public enum TaskSystem
    {
        /// <summary>
        /// Idle (0) is the default task state.
        /// </summary>
        Idle = 0,
        WriteFROM = 1,
        ChangeJogSwitch = 2,
        LoadSystemError = 3,
        SoftwareReset = 4,
    }
}
