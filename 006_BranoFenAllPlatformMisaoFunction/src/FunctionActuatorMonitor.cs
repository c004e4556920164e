namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Collections.Immutable;
using System.Collections.Generic;
using System;
public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
{
#region "定義"
#region "アドレス"
#endregion //アドレス
#region "ビット位置番号"
#endregion //ビット位置番号
#region "サイズ"
#endregion //サイズ
#region "数"
#endregion //数
#region "功能扩展"
#endregion
#endregion //"定義"
#region "情報"
#region "状態報知"
#endregion // 状態報知
#region "変数"
int monitorTargetAllowableLevel;
byte? addressSlaveGatewayDriverStatus;
private bool isFeedbackCurrentValid;
private bool isRippleCurrentValid;
private bool isSupportPulseDriver;
private bool isSupportSafeTorqueOff;
bool isSavingRealtimeMonitorInternalHolding;
private int valueMotorRatedCurrent;
private int speedMotorRated;
private int pulseEncoder;
private long lengthBallScrewLead;
int? speedMaximumMilliMeter;
int? speedMaximumPulse;
private int patternHomeReturn;
private int pagesBufferingMonitor;
private int channelBufferingMonitor;
private int recordsBufferingMonitor;
private DataSettingChannel dataSettingChannel;
private DataSettingTrigger dataSettingTrigger;
private DataMonitorBuffering dataMonitorBuffering;
uint numberHistoryAlarm;
int periodBuffering;
bool isCompareDataValidity;
int numberDecimalPlaces;
uint dataSup2Register;
private InformationMonitorItemBuffering[] informationMonitorItemBuffering;
private InformationDataTriggerBuffering[] informationDataTriggerBuffering;
private InformationTriggerBuffering[] informationTriggerBuffering;
AttributeSlaveMachine attributeSlaveMachineFileMode;
#endregion 変数
#endregion “情報ス”
#region "コード"
#region サポート
#region サポートコード
//モニタに対応しているか
const UInt32 CodeSupport97000001 = 0x97000001;
//DCブレーキに対応しているか
const UInt32 CodeSupport97000003 = 0x97000003;
//ブレーキ保持ソレノイドに対応しているか
const UInt32 CodeSupport97000004 = 0x97000004;
#endregion //サポートコード
#endregion
#region 機能コード
#endregion //機能コード
#endregion "コード”
#region 情報表示
#region 情報社
#endregion 情報社
#endregion 情報表示
#region 型
public override string IdFunction
{
get
{
return this.idFunction;
}
}
#endregion
#region 規定区
//情報の小数位の桁数
private new const int digitDecimalPlaceRateCurrentRealtime = 1;
//バッファリング周期の最大値１
const int PeriodBufferingMaximum1 = 1000; //[msec]
//バッファリング周期の最大値２
const int PeriodBufferingMaximum2 = 60000; //[msec]
//ドライブレコーダファイル形式バージョン管理
const int VersionFormatDriveRecorder = 1;
/// <summary>
/// A history number of 0 is used when in file mode.
/// </summary>
const int NumberHistoryAlarmFileMode = 0;
//定格電流比率の最大値
const int RatioMaximumRatedCurrent = 300; //[%]
#region ポジションデータ方式最大値
//原点復帰方格判定用仮値
const int ValueBitSettingNormalPatternHomePosition = 0x01;
//記録メモリ中監視点一ぺージ当たり最大数
const int NumberMaximumMonitoringPointsPerPage = 120000;
#endregion //ポジションデータ方式最大値
#region "字数"
const int CountItemString = 4;
#endregion //字数
#region "サイズ"
#region "16進数表記桁数"
//データワード型データ形式16進数表記桁数
const int DigitHexiadecimalDataWord = 4;
//ダブルワード型データ形式16進数表記桁数
const int DigitHexiadecimalDataDoubleWord = 8;
#endregion //16進数表記桁数
#endregion //サイズ
#region "アドレス"
//監視情報アドレス
const ushort AddressMonitoringInformation = 0xD000;
#endregion //アドレス
#region "周期"
/// <summary>
/// Default data fetch period. It matches IntervalTimerGettingData (100).
/// </summary>
const ushort PeriodGettingDataDefault = 100;
#endregion //周期
#region "数"
#region "数"
//保存記録記録最大数
private const int CountMaximumRecordDefault = 60000;
#endregion //数
#endregion //数
#region "演算"
/// <summary>
/// Ceiling on the number of fetches in low-speed buffering. Together with PeriodBufferingMaximum2
/// (60000 ms) this gives up to one fetch per second.
/// </summary>
const int CountGettingMaximumDataBufferingMonitorLowSpeed = 60;
#endregion //演算
#region "桁数"
const int DigitDecimalPlace2ConvertMilliMeter = 2;
const int DigitDecimalPlaceSpeed = 2;
#endregion //桁数
#region "ページ数"
private const int CountPageMaximum = 60;
#endregion //ページ数
#region "周期"
const int IntervalTimerWaitBufferingAbort = 100; //[ms]
#endregion //周期
#region "チャンネル数"
//最小数設定条件
const int CountChannelSettingNecessaryMinimum = 1;
/// <summary>
/// Adds 1 when computing from a channel number, so a zero-based index maps to a one-based channel
/// count.
/// </summary>
const int OffsetNumberChannnelCalculate = 1;
#endregion "チャンネル数"
#region "ビット密度"
#endregion //ビット密度
#region "システム変更情報"
#endregion //システム物理管理情報
#region "物理位置仮想」"
const int CountIdSignalFile = 16;
const int CountTypeSignalFile = 2;
/// <summary>
/// Header size in bytes for buffering data files that can be read back. It is fixed, so changing it
/// breaks files that were written earlier.
/// </summary>
const int SizeHeaderFileDataBufferingCanReread = 256;
/// <summary>
/// Each channel ID takes 2 bytes in the file layout, and each acquired data value takes 4 bytes.
/// Keep both in step with the file format.
/// </summary>
const int SizeUnit1IdDataChannnel = 2;
const int SizeUnit1DataGettingChannnel = 4;
#endregion //物理位置仮想」
#region "バッファリング指示"
#endregion //バッファリング指示
#region"変数"
#region "演算"
/// <summary>
/// Speed scaling factor for buffered data, kept as the product 60 * 4096 = 245760 so both parts
/// stay visible. Changing either factor rescales every buffered speed value.
/// </summary>
const int ValueCorrectionCalculationSpeedBuffering = 60 * 4096;
/// <summary>
/// Conveyor control motor variant of the buffered speed factor, 64 * 64 = 4096. Only this motor
/// type should use this value in place of the 245760 above.
/// </summary>
const int ValueCorrectionCalculationSpeedConveyorControlMotorBuffering = 64 * 64;
/// <summary>
/// Number of milliseconds in one minute, 60 * 1000 = 60000, for converting per-minute values to
/// per-millisecond ones.
/// </summary>
const int ValueMinuteConvertMilliSecond = 60000;
/// <summary>
/// Realtime speed factor, 10 * 10 = 100. It is separate from the buffered factors, so realtime and
/// buffered speeds are scaled differently.
/// </summary>
const int ValueCorrectionCalculationSpeedRealTime = 10 * 10;
const int ValueCorrectionCalculationPowerEstimatedRegenerativeDischarge = 128;
const int ValueCorrectionCalculationTemperatureEstimatedMotor = 8;
const int DigitsDecimalPlacesSpeed = 2;
//荷重比率演算
const int ValueCorrectionCalculationLoadNow = 100;
const int ValueCorrectionCalculationDataTypeVoltage = 10;
#endregion "演算"
#region "処理居"
const int IndexRecordGotReadMonitorSpecial = 1;
const int IntervalTimerGettingData = 100;
#endregion //処理”
#region "マスク"
const UInt32 MaskBitBtrg = 0x1000;
/// <summary>
/// Sentinel for "no alarm history" in the FRAM buffer. It must lie outside the range of valid
/// history numbers.
/// </summary>
const UInt32 NumberBufferFramHistoryAlarmNone = 63;
const int NumberHistoryAlarmCanGettingRegisterAttributeAlarmList = 4;
/// <summary>
/// All 32 bits set marks the buffering start time as invalid. A real start time must never equal
/// 0xFFFFFFFF.
/// </summary>
const UInt32 ValueTimeInvalidBufferingStart = 0xFFFFFFFF;
#endregion //マスク
#region バッファ状態
#endregion バッファ状態
#endregion 変数
#endregion 規定区
}
