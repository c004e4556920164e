using Fluxor;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Model.Monitor.Servo;
using System.Collections.Immutable;

namespace TeachingSoftware.Store.Monitor.Servo.FileMonitor;

/// <summary>
/// サーボモニタの状態の <c>record</c> 型です。
/// </summary>
[FeatureState]
public record FileMonitorState(
    bool IsLoading,                     // ロード中かどうか
    Exception? Exception,               // 例外
    ushort TargetId,                    // 取得対象ID
    bool IsTargetIdReserved,            // 取得対象IDが予約されているかどうか
    IImmutableList<ChannelSetting> ChannelSettings, // チャンネル設定
    IImmutableList<PioSetting> PioSettings,         // PIO設定
    IImmutableList<PeakValue> PeakValues,           // ピーク値
    TriggerSetting TriggerSetting,      // トリガ設定
    SpeedUnit SpeedUnit,                // 速度単位
    CurrentFormat CurrentFormat,        // 電流フォーマット
    uint SamplingPeriod,                // 収集周期
    int RatedCurrent,                   // 定格電流
    int DataCount,                      // データ件数
    ImmutableArray<string> Data,        // データ
    ImmutableArray<IdSignalInput> InputSignals,     // 入力信号
    ImmutableArray<IdSignalOutput> OutputSignals,   // 出力信号
    DisplaySettings DisplaySettings)    // 表示設定
{
    /// <summary>
    /// Fluxor builds the initial state through this parameterless constructor. Lists and arrays
    /// start empty rather than null or default, since a default ImmutableArray throws when
    /// enumerated. Target ID, sampling period, rated current and data count start at zero, and
    /// units default to millimetres and current values.
    /// </summary>
    public FileMonitorState()
        : this(
            IsLoading: false,
            Exception: null,
            TargetId: 0,
            IsTargetIdReserved: false,
            ChannelSettings: [],
            PioSettings: [],
            PeakValues: [],
            TriggerSetting: new(),
            SpeedUnit: SpeedUnit.Mm,
            CurrentFormat: CurrentFormat.CurrentValue,
            SamplingPeriod: 0,
            RatedCurrent: 0,
            DataCount: 0,
            Data: [],
            InputSignals: [],
            OutputSignals: [],
            DisplaySettings: new DisplaySettings())
    {
    }
}
