using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Services._44_FunctionMonitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.FileMonitor;

/// <summary>ファイル読み込み</summary>
/// <param name="Path">アップロードされた一時ファイル</param>
/// <param name="TargetId">前回の取得対象ID</param>
/// <param name="IsTargetIdReserved">前回の取得対象IDを予約しているかどうか</param>
public record LoadFileAction(TemporaryFile Path, ushort TargetId, bool IsTargetIdReserved);

/// <summary>ファイル読み込みの終了</summary>
/// <param name="Data">読み込んだデータ</param>
/// <param name="TargetId">予約した取得対象ID</param>
/// <param name="Exception">エラー発生時は例外情報</param>
public record LoadFileResultAction(BufferingFileData? Data, ushort TargetId, Exception? Exception = null);

/// <summary>データ保存</summary>
public record SaveDataAction(ushort TargetId, ImmutableArray<TypeMonitoringData> Channels, SpeedUnit SpeedUnit, CurrentFormat CurrentFormat);

/// <summary>データ保存の終了</summary>
public record SaveDataResultAction(FileData? Data, Exception? Exception = null);

/// <summary>表示単位の設定</summary>
public record SetDisplaySettingAction(SpeedUnit SpeedUnit, CurrentFormat CurrentFormat);

/// <summary>表示設定</summary>
public record SetDisplaySettingsAction(DisplaySettings DisplaySettings);

/// <summary>基本設定(チャンネル)</summary>
public record SetChannelSettingsAction(IImmutableList<ChannelSetting> ChannelSettings);

/// <summary>トリガ設定</summary>
public record SetTriggerSettingAction(TriggerSetting TriggerSetting);

/// <summary>基本設定(PIO)</summary>
public record SetPioSettingsAction(IImmutableList<PioSetting> PioSettings);

/// <summary>データのクリア</summary>
public record ClearDataAction;
