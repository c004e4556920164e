using System;

namespace TeachingSoftware.Data._97_ActuatorMonitor
{
    /// <summary>
    /// 速度情報を保持するクラス
    /// </summary>
    public class SpeedInformation
    {
        /// <summary>
        /// 現在の速度[㎜]
        /// </summary>
        public double? SpeedMm { get; }

        /// <summary>
        /// 現在の速度[pulse/s]
        /// </summary>
        public double? SpeedPulse { get; }


        /// <summary>
        /// 速度情報を初期化します。
        /// </summary>
        public SpeedInformation(double? speedMm, double? speedPulse)
        {
            // The summary comment gives mm for SpeedMm, but this is a speed value. Only SpeedPulse
            // is stated per second. Either value may be null.
            SpeedMm = speedMm;
            SpeedPulse = speedPulse;
        }

        /// <summary>
        /// 指定されたオブジェクトが現在のオブジェクトと等しいかどうかを決定します。
        /// </summary>
        public override bool Equals(object? obj)
        {
            // The comparison is exact equality on both values, with null equal only to null.
            return obj is SpeedInformation other &&
                   SpeedMm == other.SpeedMm &&
                   SpeedPulse == other.SpeedPulse;
        }

        /// <summary>
        /// 指定されたオブジェクトのハッシュ コードを取得します。
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(SpeedMm, SpeedPulse);
        }
    }
}
