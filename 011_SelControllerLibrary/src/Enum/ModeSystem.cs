namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Operational Modes of the System
    /// </summary>
    public enum ModeSystem
    {
        /// <summary>
        /// NotConfirm (0) is the default, used before the mode is known.
        /// </summary>
        NotConfirm = 0,
        ModeAuto = 1,
        ModeManual = 2,
        SlaveUpdate = 3,
        ModeUpdateCore = 4
    }
}
