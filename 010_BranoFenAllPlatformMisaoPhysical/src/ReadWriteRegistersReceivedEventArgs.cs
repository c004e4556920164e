using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// レジスタ読書受信イベント引数クラス
    /// </summary>
    public class ReadWriteRegistersReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// スレーブアドレス
        /// </summary>
        private byte addressSlave;

        /// <summary>
        /// スタートアドレス
        /// </summary>
        private ushort addressStart;

        /// <summary>
        /// レジスタ読み込み値
        /// </summary>
        private ushort[] registersRead;

        /// <summary>
        /// 経路
        /// </summary>
        private List<object> route;

        /// <summary>
        /// ポーズパターン
        /// </summary>
        private PatternPause patternPause;

        /// <summary>
        /// スレーブアドレス
        /// </summary>
        public byte AddressSlave
        {
            get
            {
                return this.addressSlave;
            }
        }

        /// <summary>
        /// スタートアドレス
        /// </summary>
        public ushort AddressStart
        {
            get
            {
                return this.addressStart;
            }
        }

        /// <summary>
        /// レジスタ読み込み値
        /// </summary>
        public ushort[] RegistersRead
        {
            get
            {
                return this.registersRead;
            }
        }

        /// <summary>
        /// 経路
        /// </summary>
        public List<object> Route
        {
            get
            {
                return this.route;
            }
        }

        /// <summary>
        /// ポーズパターン
        /// </summary>
        public PatternPause PatternPause
        {
            get
            {
                return this.patternPause;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReadWriteRegistersReceivedEventArgs(List<object> route, PatternPause patternPause, byte addressSlave, ushort addressStart, ushort[] registersRead)
        {
            this.addressSlave = addressSlave;
            this.addressStart = addressStart;
            // Only the values read are kept; what was written is not recorded.
            this.registersRead = registersRead;
            // The list is shared with the caller, not copied.
            this.route = route;
            this.patternPause = patternPause;
        }
    }
}
