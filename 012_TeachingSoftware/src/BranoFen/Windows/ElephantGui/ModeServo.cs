namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// サーボ設定モード
    /// </summary>
    internal enum ModeServo
    {
        /// <summary>
        /// On = 0 and Off = 1.
        /// </summary>
        On = 0,
        Off = 1
    }
}
