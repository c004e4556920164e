using System.Collections.Immutable;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// バッファリング基本属性(収集開始オプション、計測データ種別一覧、定格電流、チャンネル数、収集点数、収集周期)
    /// </summary>
    public record BufferingBaseAttributes
    {
        /// <summary>収集開始オプション</summary>
        public ImmutableArray<OptionStartup> StartupOptions { get; init; } = ImmutableArray<OptionStartup>.Empty;
        /// <summary>計測データ種別一覧(先頭は None)</summary>
        public ImmutableArray<TypeMonitoringData> TargetDataList { get; init; } = ImmutableArray<TypeMonitoringData>.Empty;
        /// <summary>モータ定格電流</summary>
        public int MotorRatedCurrent { get; init; }
        /// <summary>最大収集チャンネル数</summary>
        public int MaxBufferingChannel { get; init; }
        /// <summary>最大収集点数</summary>
        public int MaxBufferingPoint { get; init; }
        /// <summary>収集周期設定範囲(最小, 最大)。空欄は null</summary>
        public ImmutableArray<uint?> BufferingPeriodRange { get; init; } = ImmutableArray<uint?>.Empty;
        /// <summary>収集チャンネル数</summary>
        public int BufferingChannelCount { get; init; }
        /// <summary>収集周期</summary>
        public uint BufferingPeriod { get; init; }
    }
}
