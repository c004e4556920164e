using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// 制御コマンド受信イベント引数クラス
    /// </summary>
    public class ControlCommand2ReceivedEventArgs : EventArgs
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
        private ushort codeRejection;

        /// <summary>
        /// ステータス
        /// </summary>
        private uint[] status;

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
        public ushort CodeRejection
        {
            get
            {
                return this.codeRejection;
            }
        }

        /// <summary>
        /// ステータス
        /// </summary>
        public uint[] Status
        {
            get
            {
                return this.status;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControlCommand2ReceivedEventArgs(List<object> route, PatternPause patternPause, byte addressSlave, ushort codeRejection, uint[] status)
        {
            this.route = route;
            this.patternPause = patternPause;
            this.addressSlave = addressSlave;
            // Unlike the other control command, the rejection code is 16 bits and the status is an
            // array of 32-bit words.
            this.codeRejection = codeRejection;
            // The status array is shared by reference.
            this.status = status;
        }
    }
}
