using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// モニタ特殊読込受信イベント引数クラス
    /// </summary>
    public class ReadMonitorSpecialReceivedEventArgs : EventArgs
    {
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
        private byte addressSlave;
        
        /// <summary>
        /// 設定トラッキングレコード
        /// </summary>
        private uint[,] records;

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
        /// 設定トラッキングレコード
        /// </summary>
        public uint[,] Records
        {
            get
            {
                return this.records;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReadMonitorSpecialReceivedEventArgs(List<object> route, PatternPause patternPause, byte addressSlave, uint[,] records)
        {
            // Route is shared with the caller.
            this.route = route;
            this.patternPause = patternPause;
            this.addressSlave = addressSlave;
            // The two-dimensional array is kept by reference; its dimensions are not checked.
            this.records = records;
        }
    }
}
