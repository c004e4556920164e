namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 貼付け状態
    /// </summary>
    internal enum PasteState
    {
        /// <summary>
        /// Paste outcome. Invalid and Ignore are the last two values.
        /// </summary>
        Default = 0,
        Line = 1,
        LineComment = 2,
        LineClear = 3,
        Invalid = 4,
        Ignore = 5
    }
}
