namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Waveform連携時の動作時間指定法番号
    /// </summary>
    internal enum TypeWaveformCycleTime
    {
        /// <summary>
        /// 速度[番号:0]
        /// </summary>
        Velocity,

        /// <summary>
        /// 位置[番号:1]
        /// </summary>
        Position,

        /// <summary>
        /// 電流[番号:2]
        /// </summary>
        RatioRatedCurrent
    };
}
