using System;

namespace TeachingSoftware.Data._97_ActuatorMonitor
{
    /// <summary>
    /// 指令/最大指令電流の情報を保持するクラス
    /// </summary>
    public class CommandCurrentInformation
    {
        /// <summary>
        /// 現在の指令電流[A]
        /// </summary>
        public double? CurrentCommandValue { get; }

        /// <summary>
        /// 指令/最大指令電流[%]
        /// </summary>
        public double? CommandCurrentRatio { get; }


        /// <summary>
        /// 指令電流の情報を初期化します。
        /// </summary>
        public CommandCurrentInformation(double? currentCommandValue, double? commandCurrentRatio)
        {
            // Both values may be null when no reading was obtained.
            CurrentCommandValue = currentCommandValue;
            CommandCurrentRatio = commandCurrentRatio;
        }

        /// <summary>
        /// 指定されたオブジェクトが現在のオブジェクトと等しいかどうかを決定します。
        /// </summary>
        public override bool Equals(object? obj)
        {
            // Equality uses exact double comparison. Any tiny change in a reading therefore counts
            // as a new value. Null equals only null.
            return obj is CommandCurrentInformation other &&
                   CurrentCommandValue == other.CurrentCommandValue &&
                   CommandCurrentRatio == other.CommandCurrentRatio;
        }

        /// <summary>
        /// 指定されたオブジェクトのハッシュ コードを取得します。
        /// </summary>
        public override int GetHashCode()
        {
            // The hash uses the same fields as Equals, so the two stay consistent.
            return HashCode.Combine(CurrentCommandValue, CommandCurrentRatio);
        }
    }
}
