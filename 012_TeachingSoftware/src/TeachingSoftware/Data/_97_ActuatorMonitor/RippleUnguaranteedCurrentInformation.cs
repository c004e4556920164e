using System;

namespace TeachingSoftware.Data._97_ActuatorMonitor
{
    /// <summary>
    /// リプル電流/定格電流比率の情報を保持するクラス
    /// </summary>
    public class RippleUnguaranteedCurrentInformation
    {
        /// <summary>
        /// リプル電流[A]
        /// </summary>
        public double? CurrentRippleUnguaranteedCurrentValue { get; }

        /// <summary>
        /// リプル電流/定格電流比率[%]
        /// </summary>
        public double? RippleUnguaranteedCurrentRatio { get; }


        /// <summary>
        /// リプル電流の情報を初期化します。
        /// </summary>
        public RippleUnguaranteedCurrentInformation(double? currentRippleUnguaranteedCurrentValue, double? rippleUnguaranteedCurrentRatio)
        {
            // "Unguaranteed" is part of both member names. The current is in amperes and the ratio
            // is in percent of rated current. Either may be null.
            CurrentRippleUnguaranteedCurrentValue = currentRippleUnguaranteedCurrentValue;
            RippleUnguaranteedCurrentRatio = rippleUnguaranteedCurrentRatio;
        }

        /// <summary>
        /// 指定されたオブジェクトが現在のオブジェクトと等しいかどうかを決定します。
        /// </summary>
        public override bool Equals(object? obj)
        {
            // Equality is exact and includes nulls: two null readings are equal, and null does not
            // equal zero.
            return obj is RippleUnguaranteedCurrentInformation other &&
                   CurrentRippleUnguaranteedCurrentValue == other.CurrentRippleUnguaranteedCurrentValue &&
                   RippleUnguaranteedCurrentRatio == other.RippleUnguaranteedCurrentRatio;
        }

        /// <summary>
        /// 指定されたオブジェクトのハッシュ コードを取得します。
        /// </summary>
        public override int GetHashCode()
        {
            // The hash combines the same two fields that Equals compares, so the two stay
            // consistent.
            return HashCode.Combine(CurrentRippleUnguaranteedCurrentValue, RippleUnguaranteedCurrentRatio);
        }
    }
}
