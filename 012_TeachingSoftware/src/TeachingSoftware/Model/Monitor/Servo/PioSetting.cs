using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// PIO設定
    /// </summary>
    /// <param name="No">No</param>
    /// <param name="Direction">PIO方向</param>
    /// <param name="SignalInput">PIO入力</param>
    /// <param name="SignalOutput">PIO出力</param>
    /// <param name="IsChecked">計測チェック</param>
    /// <param name="Scale">スケール</param>
    /// <param name="Offset">オフセット</param>
    public record PioSetting(int No, PIODirection Direction, IdSignalInput SignalInput, IdSignalOutput SignalOutput,
        bool IsChecked, int Scale, int Offset)
    {
        /// <summary>
        /// Default: No 0, input direction, no input or output signal, not measured, scale and
        /// offset 0.
        /// </summary>
        public PioSetting()
            : this(0, PIODirection.Input, IdSignalInput.Nc, IdSignalOutput.Nc, false, 0, 0)
        {
        }
    }
}
