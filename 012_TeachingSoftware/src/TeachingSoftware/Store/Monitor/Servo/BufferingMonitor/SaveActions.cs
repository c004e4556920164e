using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;
using System;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor;
/// <summary>
/// 保存アクション
/// </summary>
/// <param name="TargetId">局番</param>
/// <param name="FileExtension">ファイル拡張子</param>
/// <param name="Channels">保存するチャネルデータ</param>
/// <param name="SpeedUnit">速度単位</param>
/// <param name="CurrentFormat">電流値の出力フォーマット</param>
public record SaveAction(ushort TargetId, string FileExtension, ImmutableArray<TypeMonitoringData> Channels,
    SpeedUnit SpeedUnit, CurrentFormat CurrentFormat);
/// <summary>
/// 保存の終了
/// </summary>
/// <param name="Data">結果</param>
/// <param name="Exception">エラー発生時は例外情報</param>
public record SaveResultAction(FileData Data, Exception? Exception);
