namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Declare the selection of the time setting
    /// </summary>
    public enum TimeSettingItems
    {
        /// <summary>
        /// ManualInput (0) is the default choice.
        /// </summary>
        ManualInput = 0,
        SWUTimes = 1,
        ControllerTimes = 2,
    }
}
