using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// 制御コマンド受信イベント引数クラス
    /// </summary>
    public class ControlCommandReceivedEventArgs : EventArgs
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
        /// コード拒絶
        /// </summary>
        private byte codeRejection;

        /// <summary>
        /// ステータス
        /// </summary>
        private byte status;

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
        /// コード拒絶
        /// </summary>
        public byte CodeRejection
        {
            get
            {
                return this.codeRejection;
            }
        }

        /// <summary>
        /// ステータス
        /// </summary>
        public byte Status
        {
            get
            {
                return this.status;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControlCommandReceivedEventArgs(List<object> route, PatternPause patternPause, byte addressSlave, byte codeRejection, byte status)
        {
            // Route is stored by reference.
            this.route = route;
            this.patternPause = patternPause;
            // The rejection code and status are raw bytes, stored without interpretation.
            this.addressSlave = addressSlave;
            this.codeRejection = codeRejection;
            this.status = status;
        }
    }
}
