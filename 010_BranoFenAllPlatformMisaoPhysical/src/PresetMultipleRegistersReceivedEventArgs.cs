using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// レジスタ複数書き込み受信イベント引数クラス
    /// </summary>
    public class PresetMultipleRegistersReceivedEventArgs : EventArgs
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
        /// レジスタ数
        /// </summary>
        private ushort countRegister;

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
        /// レジスタ数
        /// </summary>
        public ushort CountRegister
        {
            get
            {
                return this.countRegister;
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
        public PresetMultipleRegistersReceivedEventArgs(List<object> route, PatternPause patternPause, byte addressSlave, ushort addressStart, ushort countRegister)
        {
            // Only the start address and register count are kept, not the written values.
            this.addressSlave = addressSlave;
            this.addressStart = addressStart;
            this.countRegister = countRegister;
            // Route is shared by reference with the caller.
            this.route = route;
            this.patternPause = patternPause;
        }
    }
}
