using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;
using System;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor;

/// <summary>
/// 基本設定確定開始
/// </summary>
/// <param name="TargetId">局番</param>
/// <param name="Channels">チャネルデータ</param>
public record BasicSettingConfirmAction(ushort TargetId, ImmutableArray<TypeMonitoringData> Channels);

/// <summary>
/// 基本設定確定が終了
/// </summary>
/// <param name="Exception">中断時は例外情報</param>
public record BasicSettingConfirmResultAction(Exception? Exception);

/// <summary>
/// 基本設定リセット
/// </summary>
public record BasicSettingResetAction();

/// <summary>
/// 確定したチャネル設定を設定
/// </summary>
/// <param name="ConfirmedChannelSettings">確定したチャネル設定</param>
public record SetConfirmedChannelSettingsAction(IImmutableList<ChannelSetting> ConfirmedChannelSettings);

/// <summary>
/// 動作モードを変更する
/// </summary>
/// <param name="TargetId">局番</param>
public record ChangeDriveRecorderModeAction(ushort TargetId);

/// <summary>
/// 動作モードの変更が終了した
/// </summary>
/// <param name="Exception">エラー発生時は例外情報</param>
public record ChangeDriveRecorderModeResultAction(Exception? Exception);
