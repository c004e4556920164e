namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// アラームリスト保存形式
    /// </summary>
    internal enum ListSavingFormatAlarmListOrder
    {
        /// <summary>
        /// Count = 3 is the number of formats, not a format itself.
        /// </summary>
        ExtensionCannotRead = 0,
        ExtensionCanRead = 1,
        AdditionalDriveRecorderGraph = 2,
        Count = 3
    }
}
