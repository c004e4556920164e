namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 停止信号の状態
    /// </summary>
    public enum StatusStop
    {
        /// <summary>停止していない</summary>
        Off,
        /// <summary>停止中</summary>
        Stop,
        /// <summary>モーター電圧低下</summary>
        MotorVoltageDrop
    }
}
