using System.Collections.Immutable;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// バッファリングファイルから読み込んだデータ
    /// </summary>
    public record BufferingFileData
    {
        /// <summary>チャンネル設定</summary>
        public ImmutableArray<ChannelSetting> ChannelSettings { get; init; } = ImmutableArray<ChannelSetting>.Empty;
        /// <summary>PIO設定</summary>
        public ImmutableArray<PioSetting> PioSettings { get; init; } = ImmutableArray<PioSetting>.Empty;
        /// <summary>トリガ設定</summary>
        public TriggerSetting TriggerSetting { get; init; } = new();
        /// <summary>PIO入力信号</summary>
        public ImmutableArray<IdSignalInput> InputSignals { get; init; } = ImmutableArray<IdSignalInput>.Empty;
        /// <summary>PIO出力信号</summary>
        public ImmutableArray<IdSignalOutput> OutputSignals { get; init; } = ImmutableArray<IdSignalOutput>.Empty;
        /// <summary>モータ定格電流</summary>
        public int MotorRatedCurrent { get; init; }
        /// <summary>データ件数</summary>
        public int DataCount { get; init; }
        /// <summary>チャンネルごとのデータ</summary>
        public ImmutableArray<string> Data { get; init; } = ImmutableArray<string>.Empty;
        /// <summary>ピーク値</summary>
        public ImmutableArray<PeakValue> PeakValues { get; init; } = ImmutableArray<PeakValue>.Empty;
    }
}
