using System;
using System.Collections.Generic;

namespace SelControllerLibrary.Data;


/// <summary>
/// Data holder for controller maintenance counters read from a controller. Each nullable property
/// stays null until a value has been received, so null means "not read" rather than zero.
/// </summary>
public class ControllerMaintenanceInfo
{
    /// <summary>
    /// Display label and allowed range per maintenance item, keyed by the exact property name of
    /// this class, so renaming a property without renaming its key breaks the lookup. Ranges are
    /// kept as strings because some are "days:hours:minutes" text; entries without MinValue or
    /// MaxValue are timestamps or items with no range check here.
    /// </summary>
    public static readonly Dictionary<string, MaintenanceInfoPropertyData> controllerRelatedMaintenanceInfoDict = new Dictionary<string, MaintenanceInfoPropertyData>()
    {
        { "TotalPowerOnTime", new MaintenanceInfoPropertyData() { 
            ItemName = "通算通電時間[日:時:分]"
            , MinValue = "00:00:00"
            , MaxValue = "49709:23:59"
        } },
        { "EmergencyStopCount", new MaintenanceInfoPropertyData() { ItemName = "非常停止入力回数", MinValue = "0", MaxValue = "99999999", DefaultIntegerDigits = 8 } },
        { "EnableSwitchInputCount", new MaintenanceInfoPropertyData() { ItemName = "イネーブルSW入力回数", MinValue = "0", MaxValue = "99999999", DefaultIntegerDigits = 8 } },
        { "MaxDcBusVoltage", new MaintenanceInfoPropertyData() { ItemName = "最大DCバス電圧[V]", MinValue = "0", MaxValue = "1020", DefaultIntegerDigits = 4 } },
        { "MaxDcBusVoltageDetectionTime", new MaintenanceInfoPropertyData() { ItemName = "最大DCバス電圧検出時刻" } },
        { "MaxRegenResistorEnergy", new MaintenanceInfoPropertyData() { ItemName = "最大回生抵抗電力量[%(定格比)]", MinValue = "0", MaxValue = "255", DefaultIntegerDigits = 3 } },
        { "MaxRegenResistorEnergyDetectionTime", new MaintenanceInfoPropertyData() { ItemName = "最大回生抵抗電力量検出時刻" } },
        { "MaxRegenResistorTemperature", new MaintenanceInfoPropertyData() { ItemName = "最大回生抵抗温度[℃]", MinValue = "-128", MaxValue = "127", DefaultIntegerDigits = 3 } },
        { "MaxRegenResistorTemperatureDetectionTime", new MaintenanceInfoPropertyData() { ItemName = "最大回生抵抗温度検出時刻" } },
        { "TotalFanDriveTime", new MaintenanceInfoPropertyData() { ItemName = "FAN通算駆動時間[日:時:分]" } },
        { "TotalFan1DriveTime", new MaintenanceInfoPropertyData() {
            ItemName = "通算FAN駆動時間(FAN1)[日:時:分]"
            , MinValue = "00:00:00"
            , MaxValue = "49709:23:59"
        } },
        { "TotalFan2DriveTime", new MaintenanceInfoPropertyData() {
            ItemName = "通算FAN駆動時間(FAN2)[日:時:分]"
            , MinValue = "00:00:00"
            , MaxValue = "49709:23:59"
        } },
        { "TotalFan3DriveTime", new MaintenanceInfoPropertyData() {
            ItemName = "通算FAN駆動時間(FAN3)[日:時:分]"
            , MinValue = "00:00:00"
            , MaxValue = "49709:23:59"
        } },
        { "TotalFan4DriveTime", new MaintenanceInfoPropertyData() {
            ItemName = "通算FAN駆動時間(FAN4)[日:時:分]"
            , MinValue = "00:00:00"
            , MaxValue = "49709:23:59"
        } },
        { "TotalFan5DriveTime", new MaintenanceInfoPropertyData() {
            ItemName = "通算FAN駆動時間(FAN5)[日:時:分]"
            , MinValue = "00:00:00"
            , MaxValue = "49709:23:59"
        } },
        { "TotalFan6DriveTime", new MaintenanceInfoPropertyData() {
            ItemName = "通算FAN駆動時間(FAN6)[日:時:分]"
            , MinValue = "00:00:00"
            , MaxValue = "49709:23:59"
        } },
        { "SoftwareUpdateHistory", new MaintenanceInfoPropertyData() {
            ItemName = "ソフトウェアアップデート履歴(メインアプリ部/現在バージョン)"
            , MinValue = "0.00"
            , MaxValue = "655.35"
            , DefaultIntegerDigits = 3
            , FractionalDigits = 2
        } },
        { "FlashRomEraseCount", new MaintenanceInfoPropertyData() { ItemName = "フラッシュROM消去実行回数", MinValue = "0", MaxValue = "4294967295", DefaultIntegerDigits = 10 } },
        { "CurrentTime", new MaintenanceInfoPropertyData() { ItemName = "現在時刻" } },
        { "Capacitor1LifeExpectancy", new MaintenanceInfoPropertyData() { ItemName = "コンデンサー推定寿命残り時間1(制御電源入力コンデンサー)[s]", MinValue = "0", MaxValue = "2147483647", DefaultIntegerDigits = 10 } },
        { "Capacitor2LifeExpectancy", new MaintenanceInfoPropertyData() { ItemName = "コンデンサー推定寿命残り時間2(5V電源コンデンサー)[s]", MinValue = "0", MaxValue = "2147483647", DefaultIntegerDigits = 10 } },
        { "Capacitor3LifeExpectancy", new MaintenanceInfoPropertyData() { ItemName = "コンデンサー推定寿命残り時間3(RTCバックアップコンデンサー)[s]", MinValue = "0", MaxValue = "2147483647", DefaultIntegerDigits = 10 } },
    }; 
    
    /// <summary>
    /// Controller clock as text, kept apart from the typed CurrentTime property.
    /// </summary>
    public string? ControllerDatetime { get; set; }

    /// <summary>
    /// 物理軸情報
    /// </summary>
    public InfoAxisPhysical? InfoAxisPhysical { get; set; }

    /// <summary>
    /// 先頭メンテナンス情報No.
    /// <para>
    /// 先頭に保管しているメンテナンス情報№。<br/>
    /// 本アプリにて初期化(全領域に0xFFを書き込む)が行われて
    /// いたらNULLとなる。
    /// </para>
    /// </summary>
    public int? FirstMntInfNo { get; set; }

    /// <summary>
    /// 受信メンテナンス情報件数
    /// <para>
    /// 受信してバッチ処理が完了しているメンテナンス情報
    /// の件数
    /// </para>
    /// </summary>
    public int? ReceivedMntInfCount { get; set; }

    // 通算通電時間
    public TimeSpan? TotalPowerOnTime { get; set; }

    // 非常停止入力回数
    public uint? EmergencyStopCount { get; set; }

    // イネーブルSW入力回数
    public uint? EnableSwitchInputCount { get; set; }

    // 最大DCバス電圧
    public uint? MaxDcBusVoltage { get; set; }

    // 最大DCバス電圧検出時刻
    public DateTime? MaxDcBusVoltageDetectionTime { get; set; }

    // 最大回生抵抗電力量
    public uint? MaxRegenResistorEnergy { get; set; }

    // 最大回生抵抗電力量検出時刻
    public DateTime? MaxRegenResistorEnergyDetectionTime { get; set; }

    // 最大回生抵抗温度
    public sbyte? MaxRegenResistorTemperature { get; set; }

    // 最大回生抵抗温度検出時刻
    public DateTime? MaxRegenResistorTemperatureDetectionTime { get; set; }

    // FAN通算駆動時間
    public TimeSpan? TotalFanDriveTime { get; set; }

    // 通算FAN駆動時間(FAN1)
    public TimeSpan? TotalFan1DriveTime { get; set; }

    // 通算FAN駆動時間(FAN2)
    public TimeSpan? TotalFan2DriveTime { get; set; }

    // 通算FAN駆動時間(FAN3)
    public TimeSpan? TotalFan3DriveTime { get; set; }

    // 通算FAN駆動時間(FAN4)
    public TimeSpan? TotalFan4DriveTime { get; set; }

    // 通算FAN駆動時間(FAN5)
    public TimeSpan? TotalFan5DriveTime { get; set; }

    // 通算FAN駆動時間(FAN6)
    public TimeSpan? TotalFan6DriveTime { get; set; }

    // ソフトウェアアップデート履歴
    public decimal? SoftwareUpdateHistory { get; set; }

    // フラッシュROM消去実行回数
    public uint? FlashRomEraseCount { get; set; }

    // 現在時刻
    public DateTime? CurrentTime { get; set; }

    // コンデンサー推定寿命残り時間1
    public uint? Capacitor1LifeExpectancy { get; set; }

    // コンデンサー推定寿命残り時間2
    public uint? Capacitor2LifeExpectancy { get; set; }

    // コンデンサー推定寿命残り時間3
    public uint? Capacitor3LifeExpectancy { get; set; }
}
