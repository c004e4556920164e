using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// エンコーダaregパラメータ制御受信イベント引数クラス
    /// </summary>
    public class EncoderAregParameterControlReceivedEventArgs : EventArgs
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
        private byte? codeRejection;

        /// <summary>
        /// コマンドSEND DATA
        /// </summary>
        private byte commandSendData;

        /// <summary>
        /// ページNo RECEIVE DATA
        /// </summary>
        private byte numberPageReceiveData;

        /// <summary>
        /// データ
        /// </summary>
        private byte[] data;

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
        public byte? CodeRejection
        {
            get
            {
                return this.codeRejection;
            }
        }

        /// <summary>
        /// コマンドSEND DATA
        /// </summary>
        public byte CommandSendData
        {
            get
            {
                return this.commandSendData;
            }
        }

        /// <summary>
        /// ページNo RECEIVE DATA
        /// </summary>
        public byte NumberPageReceiveData
        {
            get
            {
                return this.numberPageReceiveData;
            }
        }

        /// <summary>
        /// データ
        /// </summary>
        public byte[] Data
        {
            get
            {
                return this.data;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncoderAregParameterControlReceivedEventArgs(List<object> route, PatternPause patternPause, byte addressSlave, byte? codeRejection, byte commandSendData, byte numberPageReceiveData, byte[] data)
        {
            // Route and pause are stored unchecked.
            this.route = route;
            this.patternPause = patternPause;
            this.addressSlave = addressSlave;
            // The rejection code is nullable, so null stands apart from any byte value, including
            // zero.
            this.codeRejection = codeRejection;
            this.commandSendData = commandSendData;
            this.numberPageReceiveData = numberPageReceiveData;
            // The data array is held by reference and may be null or empty; no length is checked
            // against the page number.
            this.data = data;
        }
    }
}
