using System;
using System.Collections.Generic;

namespace SelControllerLibrary.Data
{
    /// <summary>
    /// Holds one axis's AREG maintenance values: the A_ and B_ prefixes split them into two groups,
    /// and every value is nullable, so an item that was never set reads as null rather than zero.
    /// aregMaintenanceInfoDict is keyed by property names written as plain strings, so renaming a
    /// property without changing its key makes the lookup miss. In that dictionary, distances run
    /// 0..999999999 with 9 integer digits, or 0..999999 with 6 digits for the kilometre form.
    /// Encoder temperatures run -99.9..99.9 with 2 integer digits and 1 fractional digit.
    /// Accelerations run 0..9.99 with 1+2 digits, which in the 0.01 G steps noted on those
    /// properties is 999 steps. Load rates run 0..999, and current and brake counts run
    /// 0..99999999. Time and movement-count entries carry only ItemName and no range.
    /// </summary>
    public class AREGMaintenanceInfo
    {
        /// <summary>
        /// The two flags are separate, so either group, both, or neither can be marked present; the
        /// A_/B_ values themselves stay null until assigned.
        /// </summary>
        public bool hasAregAInfo { get; set; }
        public bool hasAregBInfo { get; set; }
        /// <summary>
        /// The Inq* members and FirstMntInfNo have no entry in aregMaintenanceInfoDict, so only the
        /// A_/B_ values get display names, ranges and digit counts.
        /// </summary>
        public int InqAxesGrpNo { get; set; }
        /// <summary>
        /// 固定値として0x0001を送信
        /// </summary>
        public int InqAxesCount { get; set; }
        /// <summary>
        /// 取得対象メンテナンス情報の番号
        /// </summary>
        public int FirstMntInfNo { get; set; }
        /// <summary>
        /// 固定値として0x0001を送信
        /// </summary>
        public int InqDataCount { get; set; }
        /// <summary>
        /// 取得対象の軸番号
        /// </summary>
        public int InqAxisNo { get; set; }
        /// <summary>
        /// 0x0000
        /// 日": "時": "分
        /// </summary>
        public TimeSpan? A_TotalPowerOnTime { get; set; }

        /// <summary>
        /// 0x0002 累積走行距離
        /// 単位: ミリメートル
        /// </summary>
        public int? A_TotalTravelDistance { get; set; }

        /// <summary>
        /// 0x0005"
        /// 単位": "℃",
        /// </summary>
        public decimal? A_EncoderAverageTemperature { get; set; }
        /// <summary>
        /// 0x0006"
        /// 単位": "℃",
        /// </summary>
        public decimal? A_EncoderMaxTemperature { get; set; }
        /// <summary>
        /// 0x0007"
        /// 単位": "℃",
        /// </summary>
        public decimal? A_EncoderMinTemperature { get; set; }

        /// <summary>
        /// 0x0010
        /// 単位: 回数
        /// </summary>
        public uint? B_TotalMovementCount_Forward { get; set; }

        /// <summary>
        /// 0x0011
        /// 単位: 回数
        /// </summary>
        public uint? B_TotalMovementCount_Reverse { get; set; }

        /// <summary>
        /// 0x0012
        /// 単位: 0.01G
        /// </summary>
        public decimal? B_MaxActualAccelerationDeceleration_Forward { get; set; }

        /// <summary>
        /// 0x0013
        /// 単位: 0.01G
        /// </summary>
        public decimal? B_MaxCommandedAccelerationDeceleration_Forward { get; set; }

        /// <summary>
        /// 0x0014
        /// 「日/月/年 時:分:秒」形式で表示
        /// </summary>
        public DateTime? B_MaxActualAccelerationDecelerationDetectionTime_Forward { get; set; }

        /// <summary>
        /// 0x0017
        /// 単位: 0.01G
        /// </summary>
        public decimal? B_MaxActualAccelerationDeceleration_Reverse { get; set; }

        /// <summary>
        /// 0x0018
        /// 単位: 0.01G
        /// </summary>
        public decimal? B_MaxCommandedAccelerationDeceleration_Reverse { get; set; }

        /// <summary>
        /// 0x0019
        /// 「日/月/年 時:分:秒」形式で表示
        /// </summary>
        public DateTime? B_MaxActualAccelerationDecelerationDetectionTime_Reverse { get; set; }

        /// <summary>
        /// 0x001C
        /// 単位: %
        /// </summary>
        public ushort? B_MaxMotorLoadRate_Forward { get; set; }

        /// <summary>
        /// 0x001D
        /// 「日/月/年 時:分:秒」形式で表示
        /// </summary>
        public DateTime? B_MaxMotorLoadRateDetectionTime_Forward { get; set; }

        /// <summary>
        /// 0x001E
        /// 単位: %
        /// </summary>
        public ushort? B_MaxMotorLoadRate_Reverse { get; set; }

        /// <summary>
        /// 0x0020
        /// 「日/月/年 時:分:秒」形式で表示
        /// </summary>
        public DateTime? B_MaxMotorLoadRateDetectionTime_Reverse { get; set; }

        /// <summary>
        /// 0x0036
        /// </summary>
        public DateTime? B_ActuatorReplacementTime { get; set; }

        /// <summary>
        /// 0x0038
        /// yyyy/MM/dd HH:mm:ss　で表示
        /// </summary>
        public DateTime? B_GreaseRefillTime { get; set; }

        /// <summary>
        /// 0x0023
        /// ミリメートル単位
        /// </summary>
        public uint? B_TravelDistanceAfterGreaseRefill { get; set; }

        /// <summary>
        /// 0x003B
        /// 単位: mA
        /// </summary>
        public uint? B_MaxFeedbackCurrent { get; set; }

        /// <summary>
        /// 0x003F
        /// </summary>
        public uint? B_BrakeOnCountDuringAxisOperation { get; set; }

        /// <summary>
        /// AREGメンテナンス情報の全体から、値の補正処理とSelOp対応の項目を取り出す辞書
        /// </summary>
        public static readonly Dictionary<string, MaintenanceInfoPropertyData> aregMaintenanceInfoDict = new()
        {
            { "A_TotalPowerOnTime", new() { ItemName = "[A]通算通電時間[日:時:分]" } },
            { "A_TotalTravelDistance", new() { ItemName = "[A]通算走行距離", MinValue = "0", MaxValue = "999999999", MaxValueKilometer = "999999", DefaultIntegerDigits = 9, KilometerIntegerDigits = 6 } },
            { "A_EncoderAverageTemperature", new() { ItemName = "[A]エンコーダー平均温度[℃]", MinValue = "-99.9", MaxValue = "99.9", DefaultIntegerDigits = 2, FractionalDigits = 1 } },
            { "A_EncoderMaxTemperature", new() { ItemName = "[A]エンコーダー最大温度[℃]", MinValue = "-99.9", MaxValue = "99.9", DefaultIntegerDigits = 2, FractionalDigits = 1 } },
            { "A_EncoderMinTemperature", new() { ItemName = "[A]エンコーダー最小温度[℃]", MinValue = "-99.9", MaxValue = "99.9", DefaultIntegerDigits = 2, FractionalDigits = 1 } },

            { "B_TotalMovementCount_Forward", new() { ItemName = "[B]通算移動回数(正転)" } },
            { "B_TotalMovementCount_Reverse", new() { ItemName = "[B]通算移動回数(逆転)" } },
            { "B_MaxActualAccelerationDeceleration_Forward", new() { ItemName = "[B]最大実加減速度(正転)[G]", MinValue = "0", MaxValue = "9.99", DefaultIntegerDigits = 1, FractionalDigits = 2 } },
            { "B_MaxCommandedAccelerationDeceleration_Forward", new() { ItemName = "[B]最大指令加減速度(正転)[G]", MinValue = "0", MaxValue = "9.99", DefaultIntegerDigits = 1, FractionalDigits = 2 } },
            { "B_MaxActualAccelerationDecelerationDetectionTime_Forward", new() { ItemName = "[B]最大実加減速度検出時刻(正転)" } },
            { "B_MaxActualAccelerationDeceleration_Reverse", new() { ItemName = "[B]最大実加減速度(逆転)[G]", MinValue = "0", MaxValue = "9.99", DefaultIntegerDigits = 1, FractionalDigits = 2 } },
            { "B_MaxCommandedAccelerationDeceleration_Reverse", new() { ItemName = "[B]最大指令加減速度(逆転)[G]", MinValue = "0", MaxValue = "9.99", DefaultIntegerDigits = 1, FractionalDigits = 2 } },
            { "B_MaxActualAccelerationDecelerationDetectionTime_Reverse", new() { ItemName = "[B]最大実加減速度検出時刻(逆転)" } },
            { "B_MaxMotorLoadRate_Forward", new() { ItemName = "[B]最大モーター負荷率(正転)[%]", MinValue = "0", MaxValue = "999", DefaultIntegerDigits = 3 } },
            { "B_MaxMotorLoadRateDetectionTime_Forward", new() { ItemName = "[B]最大モーター負荷率検出時刻(正転)" } },
            { "B_MaxMotorLoadRate_Reverse", new() { ItemName = "[B]最大モーター負荷率(逆転)[%]", MinValue = "0", MaxValue = "999", DefaultIntegerDigits = 3 } },
            { "B_MaxMotorLoadRateDetectionTime_Reverse", new() { ItemName = "[B]最大モーター負荷率検出時刻(逆転)" } },
            { "B_ActuatorReplacementTime", new() { ItemName = "[B]アクチュエーター交換時刻" } },
            { "B_GreaseRefillTime", new() { ItemName = "[B]給油時刻" } },
            { "B_TravelDistanceAfterGreaseRefill", new() { ItemName = "[B]給油後走行距離", MinValue = "0", MaxValue = "999999999", MaxValueKilometer = "999999", DefaultIntegerDigits = 9, KilometerIntegerDigits = 6 } },
            { "B_MaxFeedbackCurrent", new() { ItemName = "[B]最大フィードバック電流[mA]", MinValue = "0", MaxValue = "99999999", DefaultIntegerDigits = 8 } },
            { "B_BrakeOnCountDuringAxisOperation", new() { ItemName = "[B]軸動作中電磁ブレーキON回数", MinValue = "0", MaxValue = "99999999", DefaultIntegerDigits = 8 } },
        };
    }
}
