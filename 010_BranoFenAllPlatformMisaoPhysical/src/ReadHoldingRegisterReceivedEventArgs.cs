using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// 保持レジスタ読み込み受信イベント引数クラス
    /// </summary>
    public class ReadHoldingRegisterReceivedEventArgs : EventArgs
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
        /// レジスタ値
        /// </summary>
        private ushort[] registers;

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
        /// レジスタ値
        /// </summary>
        public ushort[] Registers
        {
            get
            {
                return this.registers;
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
        public ReadHoldingRegisterReceivedEventArgs(List<object> route, PatternPause patternPause, byte addressSlave, ushort addressStart, ushort[] registers)
        {
            // Constructor parameter order differs from field order: route and pause come first.
            this.addressSlave = addressSlave;
            this.addressStart = addressStart;
            // The register array is held by reference, so a handler that changes it changes what
            // other handlers see.
            this.registers = registers;
            this.route = route;
            this.patternPause = patternPause;
        }
    }
}
