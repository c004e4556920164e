using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor;

/// <summary>表示設定</summary>
public record SetDisplaySettingAction(DisplaySettings DisplaySettings);

/// <summary>基本設定(チャンネル)</summary>
public record SetChannelSettingsAction(IImmutableList<ChannelSetting> ChannelSettings);

/// <summary>トリガ設定</summary>
public record SetTriggerSettingAction(TriggerSetting TriggerSetting);

/// <summary>基本設定(PIO)</summary>
public record SetPioSettingsAction(IImmutableList<PioSetting> PioSettings);
