namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// モード：スピードレンジ
    /// </summary>
    internal enum ModeSpeedServoMonitor
    {
        /// <summary>
        /// Speed range from 0 (slow) to 2.
        /// </summary>
        Slow = 0,
        Medium = 1,
        high = 2
    }
}
