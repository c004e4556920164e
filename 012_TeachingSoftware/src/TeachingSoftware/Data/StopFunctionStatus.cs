using System;

namespace TeachingSoftware.Data
{
    /// <summary>
    /// 停止機能の状態を保持するクラス
    /// </summary>
    public class StopFunctionStatus
    {
        /// <summary>
        /// STOストップ信号1の内部状態(ON/OFF)。未設定時はnull
        /// </summary>
        public bool? IsStateStoSs1 { get; }

        /// <summary>
        /// SSストップ信号2の内部状態(ON/OFF)。未設定時はnull
        /// </summary>
        public bool? IsStateSs2 { get; }

        /// 停止機能の状態を初期化します。
        /// <param name="isStateStoSs1">STOストップ信号1の状態(ON/OFF)</param>
        /// <param name="isStateSs2">SSストップ信号2の状態(ON/OFF)</param>
        public StopFunctionStatus(bool? isStateStoSs1, bool? isStateSs2)
        {
            // Null means the signal state has not been set, which is distinct from OFF. Equals
            // treats two null states as equal and a null state as different from false.
            IsStateStoSs1 = isStateStoSs1;
            IsStateSs2 = isStateSs2;
        }

        /// 指定されたオブジェクトが現在のオブジェクトと等しいかどうかを決定します。
        public override bool Equals(object? obj)
        {
            if (obj is not StopFunctionStatus other)
            {
                return false;
            }

            // Nullable bool comparison lifts, so null equals only null. The hash combines the same
            // two fields, which keeps Equals and GetHashCode consistent when instances are used as
            // keys or compared for changes.
            return IsStateStoSs1 == other.IsStateStoSs1 &&
                   IsStateSs2 == other.IsStateSs2;
        }

        /// 指定されたオブジェクトのハッシュ コードを取得します。
        public override int GetHashCode() => HashCode.Combine(IsStateStoSs1, IsStateSs2);
    }
}
