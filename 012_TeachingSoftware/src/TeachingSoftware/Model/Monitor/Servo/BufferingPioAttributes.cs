using System.Collections.Immutable;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// バッファリングPIO属性
    /// </summary>
    /// <param name="InputSignals">PIO入力信号一覧</param>
    /// <param name="OutputSignals">PIO出力信号一覧</param>
    public record BufferingPioAttributes(ImmutableArray<IdSignalInput> InputSignals, ImmutableArray<IdSignalOutput> OutputSignals);
}
