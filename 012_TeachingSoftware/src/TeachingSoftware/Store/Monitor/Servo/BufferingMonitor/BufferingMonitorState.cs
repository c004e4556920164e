using Fluxor;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor;

/// <summary>
/// バッファリングモニタ(コントローラからの波形取得)の状態の <c>record</c> 型です。
/// </summary>
[FeatureState]
public record BufferingMonitorState
{
    /// <summary>処理中かどうか</summary>
    public bool IsLoading { get; init; }
    /// <summary>例外</summary>
    public Exception? Exception { get; init; }
    /// <summary>取得対象ID</summary>
    public ushort TargetId { get; init; }
    /// <summary>波形取得中かどうか</summary>
    public bool IsBuffering { get; init; }
    /// <summary>データ収集が始まったかどうか</summary>
    public bool IsBufferingStarted { get; init; }
    /// <summary>トリガ待ちかどうか</summary>
    public bool IsWaitTrigger { get; init; }
    /// <summary>保存できる収集データがあるかどうか</summary>
    public bool HasBufferingData { get; init; }
    /// <summary>基本設定が確定しているかどうか</summary>
    public bool IsBasicSettingConfirm { get; init; }
    /// <summary>収集開始日時</summary>
    public DateTime? StartDate { get; init; }
    /// <summary>トリガ前記録開始点</summary>
    public uint PreTriggerRetentionCount { get; init; }
    /// <summary>計測できるデータ種別</summary>
    public ImmutableArray<TypeMonitoringData> MonitoringDataList { get; init; } = ImmutableArray<TypeMonitoringData>.Empty;
    /// <summary>定格電流</summary>
    public int RatedCurrent { get; init; }
    /// <summary>チャンネル設定</summary>
    public IImmutableList<ChannelSetting> ChannelSettings { get; init; } = ImmutableList<ChannelSetting>.Empty;
    /// <summary>確定したチャンネル設定</summary>
    public IImmutableList<ChannelSetting> ConfirmedChannelSettings { get; init; } = ImmutableList<ChannelSetting>.Empty;
    /// <summary>PIO設定</summary>
    public IImmutableList<PioSetting> PioSettings { get; init; } = ImmutableList<PioSetting>.Empty;
    /// <summary>ピーク値</summary>
    public IImmutableList<PeakValue> PeakValues { get; init; } = ImmutableList<PeakValue>.Empty;
    /// <summary>トリガ属性</summary>
    public BufferingTriggerAttributes TriggerAttributes { get; init; } = new();
    /// <summary>トリガ設定</summary>
    public TriggerSetting TriggerSetting { get; init; } = new();
    /// <summary>表示設定</summary>
    public DisplaySettings DisplaySettings { get; init; } = new();
    /// <summary>保存できるファイル拡張子</summary>
    public FileExtension FileExtension { get; init; } = new();
    /// <summary>収集周期</summary>
    public uint SamplingPeriod { get; init; }
    /// <summary>確定した収集周期</summary>
    public uint ConfirmedSamplingPeriod { get; init; }
    /// <summary>収集周期設定範囲(Min)</summary>
    public uint SamplingPeriodMin { get; init; }
    /// <summary>収集周期設定範囲(Max)</summary>
    public uint SamplingPeriodMax { get; init; }
    /// <summary>収集データ件数</summary>
    public int DataCount { get; init; }
    /// <summary>データ</summary>
    public ImmutableArray<string> Data { get; init; } = ImmutableArray<string>.Empty;
    /// <summary>入力信号</summary>
    public ImmutableArray<IdSignalInput> InputSignals { get; init; } = ImmutableArray<IdSignalInput>.Empty;
    /// <summary>出力信号</summary>
    public ImmutableArray<IdSignalOutput> OutputSignals { get; init; } = ImmutableArray<IdSignalOutput>.Empty;
}
