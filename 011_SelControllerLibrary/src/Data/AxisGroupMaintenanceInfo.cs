using System;
using System.Collections.Generic;

namespace SelControllerLibrary.Data
{
    public class AxisGroupMaintenanceInfo
    {
        /// <summary>
        /// アクチュエーター関連メンテナンス情報の種別
        /// </summary>
        public int? ActMntInfType { get; set; }

        /// <summary>
        /// 取得対象の軸グループ番号
        /// </summary>
        public int InqAxesGrpNo { get; set; }

        /// <summary>
        /// 取得対象の軸数
        /// </summary>
        public int InqAxesCount { get; set; }

        /// <summary>
        /// 取得対象メンテナンス情報の番号
        /// </summary>
        public int FirstMntInfNo { get; set; }

        /// <summary>
        /// 取得対象のデータ数
        /// </summary>
        public int InqDataCount { get; set; }

        /// <summary>
        /// 取得対象の軸番号
        /// </summary>
        public int InqAxisNo { get; set; }

        // 0xC0：保守管理情報
        /// <summary>
        /// 0x00：各箇所累計通算移動回数(指定空間/分割数)
        /// </summary>
        public uint? TotalMovementCount { get; set; }

        /// <summary>
        /// 0x01：移動回数設定値(指定空間/分割数)
        /// </summary>
        public uint? TotalMovementCount_Setting { get; set; }

        /// <summary>
        /// 0x02
        /// 1mm
        /// </summary>
        public uint? TotalTravelDistance { get; set; }

        /// <summary>
        /// 0x03
        /// 1mm
        /// </summary>
        public uint? TotalTravelDistance_2 { get; set; }

        /// <summary>
        /// 0x04
        /// 1mm
        /// </summary>
        public uint? TotalTravelDistance_Setting_GreaseRefill { get; set; }

        /// <summary>
        /// 0x05
        /// 1mm
        /// </summary>
        public uint? TotalTravelDistance_Setting { get; set; }

        /// <summary>
        /// 0x07
        /// 単位: %
        /// </summary>
        public byte? OverloadWarningLevel { get; set; }

        /// <summary>
        /// 0x12
        /// メーカー出荷時に使用したRCX340システムの通算移動回数
        /// </summary>
        public uint? TotalMovementCount_ManufacturerOnly { get; set; }

        /// <summary>
        /// 0x13
        /// メーカー出荷時に使用したRCX340システムの通算走行距離
        /// </summary>
        public uint? TotalTravelDistance_ManufacturerOnly { get; set; }


        //----------------------------
        //0xC2：加減速度管理・検出時刻・モータ電流管理情報
        //----------------------------
        /// <summary>
        /// 0x00："最大設定加減速度[G]
        ///単位": "0.01G
        /// </summary>
        public decimal? MaxAccelerationDecelerationSetting { get; set; }
        /// <summary>
        /// 0x01
        ///yyyy/MM/DD hh:mm:ss　で表示
        /// </summary>
        public DateTime? MaxAccelerationDecelerationSettingDetectionTime { get; set; }
        /// <summary>
        /// 0x02"2": "最大指令加減速度[G]
        ///単位": "0.01G
        /// </summary>
        public decimal? MaxCommandedAccelerationDeceleration { get; set; }

        /// <summary>
        /// 0x03
        ///yyyy/MM/DD hh:mm:ss　で表示
        /// </summary>
        public DateTime? MaxCommandedAccelerationDecelerationDetectionTime { get; set; }
        /// <summary>
        /// 0x04"  最大実加減速度[G]
        ///単位": "0.01G
        /// </summary>
        public decimal? MaxActualAccelerationDeceleration { get; set; }
        /// <summary>
        /// 0x05
        ///yyyy/MM/DD hh:mm:ss　で表示
        /// </summary>
        public DateTime? MaxActualAccelerationDecelerationDetectionTime { get; set; }
        /// <summary>
        /// 0x06",= 最大モーター指令電流[%(定格比)]
        ///単位": "0.1%
        /// </summary>
        public decimal? MaxCommandedMotorCurrent_PercentRated { get; set; }
        /// <summary>
        /// 0x07,
        ///yyyy/MM/DD hh:mm:ss　で表示
        /// </summary>
        public DateTime? MaxCommandedMotorCurrentDetectionTime { get; set; }
        /// <summary>
        /// 0x08",=最大モーター実電流[%(定格比)]
        ///単位": "0.1%
        /// </summary>
        public decimal? MaxActualMotorCurrent_PercentRated { get; set; }
        /// <summary>
        /// 0x09
        ///yyyy/MM/DD hh:mm:ss　で表示
        /// </summary>
        public DateTime? MaxActualMotorCurrentDetectionTime { get; set; }
        /// <summary>
        /// 0x0A",=最大モーター電流[A]
        ///単位": "0.1A
        /// </summary>
        public decimal? MaxMotorCurrent { get; set; }
        /// <summary>
        /// 0x0B
        ///yyyy/MM/DD hh:mm:ss　で表示
        /// </summary>
        public DateTime? MaxMotorCurrentDetectionTime { get; set; }
        /// <summary>
        /// 0x0C": "最大モーター過負荷率[%]
        ///単位": "%
        /// </summary>
        public ushort? MaxMotorOverloadRate { get; set; }
        /// <summary>
        /// 0x0D,
        ///yyyy/MM/DD hh:mm:ss　で表示
        /// </summary>
        public DateTime? MaxMotorOverloadRateDetectionTime { get; set; }

        /// <summary>
        /// 0x24
        ///単位": "%
        /// </summary>
        public decimal? MaxMotorOverloadRate2 { get; set; }
        /// <summary>
        /// 0x25
        /// </summary>
        public DateTime? MaxMotorOverloadRateDetectionTime2 { get; set; }
        /// <summary>
        /// 0x1E
        /// 単位":"日:時:分"
        /// </summary>
        public TimeSpan? TotalFanDriveTime_DayHourMin { get; set; }
        //----------------------------
        //0xC3：通算駆動時刻管理
        //----------------------------
        /// <summary>
        /// 0x08 通算走行距離  0x09 <- 0x08
        /// 単位: ミリメートル
        /// </summary>
        public uint? TravelDistanceAfterGreaseRefill { get; set; }
        /// <summary>
        /// 0x09 給油時刻  0x0D <- 0x09
        /// "yyyy/MM/dd HH:mm:ss　で表示"
        /// </summary>
        public DateTime? GreaseRefillTime { get; set; }
        /// <summary>
        /// 0x0A 軸動作中電磁ブレーキON回数 0x10 <-  0x0A
        /// </summary>
        public uint? ElectromagneticBrakeCount { get; set; }
        //----------------------------
        //0xC5：アクチュエーター関連メンテナンス情報
        //----------------------------
        /// <summary>
        /// 0x0C "アクチュエーター交換時刻": "2025/01/28 14:28:35　で表示",  0x0D <- 0x0C
        /// </summary>
        public DateTime? ActuatorReplacementTime { get; set; }
        /// <summary>
        /// 0x3A アクチュエーター交換時刻
        /// </summary>
        public DateTime? ActuatorReplacementTime2 { get; set; }

        /// <summary>
        /// 軸グループの保守管理情報のアクチュエーター関連保守管理情報の辞書
        /// </summary>
        public static readonly Dictionary<string, MaintenanceInfoPropertyData> actuatorRelatedMaintenanceInfoDict = new()
        {
            { "TotalMovementCount", new() { ItemName = "通算移動回数", MinValue = "0", MaxValue = "99999999", DefaultIntegerDigits = 8 } },
            { "TotalMovementCount_Setting", new() { ItemName = "通算移動回数設定値", MinValue = "0", MaxValue = "99999999", DefaultIntegerDigits = 8 } },
            { "TotalTravelDistance", new() { ItemName = "通算走行距離", MinValue = "0", MaxValue = "999999999", MaxValueKilometer = "999999", DefaultIntegerDigits = 9, KilometerIntegerDigits = 6 } },
            { "TotalTravelDistance_2", new() { ItemName = "通算走行距離", MinValue = "0", MaxValue = "999999999", MaxValueKilometer = "999999", DefaultIntegerDigits = 9, KilometerIntegerDigits = 6 } },
            { "TotalTravelDistance_Setting_GreaseRefill", new() { ItemName = "通算走行距離設定値(グリース補給の目安)", MinValue = "0", MaxValue = "999999999", MaxValueKilometer = "999999", DefaultIntegerDigits = 9, KilometerIntegerDigits = 6 } },
            { "TotalTravelDistance_Setting", new() { ItemName = "通算走行距離設定値", MinValue = "0", MaxValue = "999999999", MaxValueKilometer = "999999", DefaultIntegerDigits = 9, KilometerIntegerDigits = 6 } },
            { "OverloadWarningLevel", new() { ItemName = "過負荷警告レベル[%]", MinValue = "50", MaxValue = "100", DefaultIntegerDigits = 3 } },
            { "TotalMovementCount_ManufacturerOnly", new() { ItemName = "通算移動回数(メーカー専用)", MinValue = "0", MaxValue = "99999999", DefaultIntegerDigits = 8 } },
            { "TotalTravelDistance_ManufacturerOnly", new() { ItemName = "通算走行距離(メーカー専用)", MinValue = "0", MaxValue = "999999999", MaxValueKilometer = "999999", DefaultIntegerDigits = 9, KilometerIntegerDigits = 6 } },
            { "MaxAccelerationDecelerationSetting", new() { ItemName = "最大設定加減速度[G]", MinValue = "0", MaxValue = "9.99", DefaultIntegerDigits = 1, FractionalDigits = 2 } },
            { "MaxAccelerationDecelerationSettingDetectionTime", new() { ItemName = "最大設定加減速度検出時刻" } },
            { "MaxCommandedAccelerationDeceleration", new() { ItemName = "最大指令加減速度[G]", MinValue = "0", MaxValue = "9.99", DefaultIntegerDigits = 1, FractionalDigits = 2 } },
            { "MaxCommandedAccelerationDecelerationDetectionTime", new() { ItemName = "最大指令加減速度検出時刻" } },
            { "MaxActualAccelerationDeceleration", new() { ItemName = "最大実加減速度[G]", MinValue = "0", MaxValue = "9.99", DefaultIntegerDigits = 1, FractionalDigits = 2 } },
            { "MaxActualAccelerationDecelerationDetectionTime", new() { ItemName = "最大実加減速度検出時刻" } },
            { "MaxCommandedMotorCurrent_PercentRated", new() { ItemName = "最大モーター指令電流[%(定格比)]", MinValue = "-400.0", MaxValue = "399.9", DefaultIntegerDigits = 3, FractionalDigits = 1 } },
            { "MaxCommandedMotorCurrentDetectionTime", new() { ItemName = "最大モーター指令電流検出時刻" } },
            { "MaxActualMotorCurrent_PercentRated", new() { ItemName = "最大モーター実電流[%(定格比)]", MinValue = "-800.0", MaxValue = "799.9", DefaultIntegerDigits = 3, FractionalDigits = 1 } },
            { "MaxActualMotorCurrentDetectionTime", new() { ItemName = "最大モーター実電流検出時刻" } },
            { "MaxMotorOverloadRate2", new() { ItemName = "最大モーター過負荷率[%]", MinValue = "0", MaxValue = "300.0", DefaultIntegerDigits = 3, FractionalDigits = 1 } },
            { "MaxMotorOverloadRateDetectionTime2", new() { ItemName = "最大モーター過負荷率検出時刻" } },
            { "TotalFanDriveTime_DayHourMin", new() { ItemName = "FAN通算駆動時間[日:時:分]" } },
            { "ActuatorReplacementTime2", new() { ItemName = "アクチュエーター交換時刻" } },
        };
    }
}
