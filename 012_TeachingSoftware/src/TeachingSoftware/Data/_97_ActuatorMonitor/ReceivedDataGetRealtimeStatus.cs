using System.Collections.Generic;

namespace TeachingSoftware.Data._97_ActuatorMonitor
{
    /// <summary>
    /// リアルタイム状態取得で受信したデータの情報を保持するクラス
    /// </summary>
    public class ReceivedDataGetRealtimeStatus
    {
        /// <summary>
        /// 動作中判定
        /// </summary>
        public bool IsAction { get; }

        /// <summary>
        /// 保持レコード数
        /// </summary>
        public int CountRecordHolding { get; }

        /// <summary>
        /// 単位情報
        /// </summary>
        public UnitInformation UnitInformation { get; }

        /// <summary>
        /// 最大速度
        /// </summary>
        public SpeedInformation SpeedMaximum { get; }

        /// <summary>
        /// 定格電流比率のMax 値
        /// </summary>
        public int RatedCurrentRatioMaximum { get; }

        /// <summary>
        /// 定格電流のリスト
        /// </summary>
        public List<uint?> ListMotorRatedCurrent { get; }


        /// <summary>
        /// リアルタイム状態取得の受信データを初期化します。
        /// </summary>
        public ReceivedDataGetRealtimeStatus(bool isAction, int countRecordHolding, UnitInformation unitInformation,
                                             SpeedInformation speedMaximum, int ratedCurrentRatioMaximum, List<uint?> listMotorRatedCurrent)
        {
            // IsAction reports whether the actuator is moving at the time of reception.
            IsAction = isAction;
            CountRecordHolding = countRecordHolding;
            // UnitInformation tells consumers whether position and speed are reported in pulses or
            // as a rotary axis. Read it before interpreting SpeedMaximum.
            UnitInformation = unitInformation;
            SpeedMaximum = speedMaximum;
            RatedCurrentRatioMaximum = ratedCurrentRatioMaximum;
            // The list is stored by reference, not copied. Null entries mean the rated current of
            // that motor is unknown. Nothing ties the list length to CountRecordHolding.
            ListMotorRatedCurrent = listMotorRatedCurrent;
        }
    }
}
