using System;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// 従機アドレス変更イベント引数クラス
    /// </summary>
    public class AddressSlaveChangedEventArgs : EventArgs
    {
        /// <summary>
        /// スレーブアドレス 変更前
        /// </summary>
        private byte addressSlaveBefore;

        /// <summary>
        /// スレーブアドレス 変更後
        /// </summary>
        private byte addressSlaveAfter;

        /// <summary>
        /// スレーブアドレス 変更前
        /// </summary>
        public byte AddressSlaveBefore
        {
            get
            {
                return this.addressSlaveBefore;
            }
        }

        /// <summary>
        /// スレーブアドレス 変更後
        /// </summary>
        public byte AddressSlaveAfter
        {
            get
            {
                return this.addressSlaveAfter;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AddressSlaveChangedEventArgs(byte addressSlaveBefore, byte addressSlaveAfter)
        {
            // Both addresses are stored as given; nothing checks that they differ.
            this.addressSlaveBefore = addressSlaveBefore;
            this.addressSlaveAfter = addressSlaveAfter;
        }
    }
}
