using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// スレーブID報告受信イベント引数クラス
    /// </summary>
    public class ReportSlaveIdReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// スレーブアドレス
        /// </summary>
        private byte addressSlave;

        /// <summary>
        /// スレーブID
        /// </summary>
        private byte idSlave;

        /// <summary>
        /// ステータス　RUN
        /// </summary>
        private byte statusRun;

        /// <summary>
        /// コードユニット
        /// </summary>
        private byte codeUnit;

        /// <summary>
        /// バージョン
        /// </summary>
        private ushort version;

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
        /// スレーブID
        /// </summary>
        public byte IdSlave
        {
            get
            {
                return this.idSlave;
            }
        }

        /// <summary>
        /// ステータス　RUN
        /// </summary>
        public byte StatusRun
        {
            get
            {
                return this.statusRun;
            }
        }

        /// <summary>
        /// コードユニット
        /// </summary>
        public byte CodeUnit
        {
            get
            {
                return this.codeUnit;
            }
        }

        /// <summary>
        /// バージョン
        /// </summary>
        public ushort Version
        {
            get
            {
                return this.version;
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
        public ReportSlaveIdReceivedEventArgs(List<object> route, PatternPause patternPause, byte addressSlave, byte idSlave, byte statusRun, byte codeUnit, ushort version)
        {
            // Parameters arrive route-first, but all values are stored unchanged.
            this.addressSlave = addressSlave;
            this.idSlave = idSlave;
            // The run status is a raw byte; no meaning is assigned to its values here.
            this.statusRun = statusRun;
            this.codeUnit = codeUnit;
            // Version is kept as the raw 16-bit value.
            this.version = version;
            // Route is stored by reference; the constructor does no null check.
            this.route = route;
            this.patternPause = patternPause;
        }
    }
}
