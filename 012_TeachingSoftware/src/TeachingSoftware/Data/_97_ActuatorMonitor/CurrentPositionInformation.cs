using System;

namespace TeachingSoftware.Data._97_ActuatorMonitor
{
    /// <summary>
    /// 現在位置の情報を保持するクラス
    /// </summary>
    public class CurrentPositionInformation
    {
        /// <summary>
        /// 現在位置[mm]
        /// </summary>
        public double? CurrentPositionMm { get; }

        /// <summary>
        /// 現在位置[pulse]
        /// </summary>
        public double? CurrentPositionPulse { get; }


        /// <summary>
        /// 現在位置の情報を初期化します。
        /// </summary>
        public CurrentPositionInformation(double? currentPositionMm, double? currentPositionPulse)
        {
            // The mm and pulse readings are stored side by side. Either one may be null on its
            // own, depending on which unit was reported.
            CurrentPositionMm = currentPositionMm;
            CurrentPositionPulse = currentPositionPulse;
        }

        /// <summary>
        /// 指定されたオブジェクトが現在のオブジェクトと等しいかどうかを決定します。
        /// </summary>
        public override bool Equals(object? obj)
        {
            // The comparison is exact: a change in either unit makes the values unequal, and null
            // matches only null.
            return obj is CurrentPositionInformation other &&
                   CurrentPositionMm == other.CurrentPositionMm &&
                   CurrentPositionPulse == other.CurrentPositionPulse;
        }

        /// <summary>
        /// 指定されたオブジェクトのハッシュ コードを取得します。
        /// </summary>
        public override int GetHashCode()
        {
            // The hash uses the same two fields as Equals.
            return HashCode.Combine(CurrentPositionMm, CurrentPositionPulse);
        }
    }
}
