namespace BranoFen.Windows.ElephantGui
{
    internal enum ModePositionData
    {
        /// <summary>
        /// Normal or one-line comment layout.
        /// </summary>
        Normal = 0,
        OneLineComment = 1
    }
}
