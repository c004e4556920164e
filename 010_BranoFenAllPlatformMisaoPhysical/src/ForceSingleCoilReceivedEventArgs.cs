using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// 単独コイル書き込み受信イベント引数クラス
    /// </summary>
    public class ForceSingleCoilReceivedEventArgs : EventArgs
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
        /// データ
        /// </summary>
        private ushort data;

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
        /// データ
        /// </summary>
        public ushort Data
        {
            get
            {
                return this.data;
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
        public ForceSingleCoilReceivedEventArgs(List<object> route, PatternPause patternPause, byte addressSlave, ushort addressStart, ushort data)
        {
            // Data is kept as a raw 16-bit value exactly as given, without interpretation.
            this.addressSlave = addressSlave;
            this.addressStart = addressStart;
            this.data = data;
            // Route and pause are stored as passed, without null checks.
            this.route = route;
            this.patternPause = patternPause;
        }
    }
}
