using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// テストパケット受信イベント引数クラス
    /// </summary>
    public class TestPacketReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// 経路
        /// </summary>
        private List<object> route;

        /// <summary>
        /// 送信データ
        /// </summary>
        private string dataSent = string.Empty;

        /// <summary>
        /// 受信データ
        /// </summary>
        private string dataReceived = string.Empty;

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
        /// 送信データ
        /// </summary>
        public string DataSent
        {
            get
            {
                return this.dataSent;
            }
        }

        /// <summary>
        /// 受信データ
        /// </summary>
        public string DataReceived
        {
            get
            {
                return this.dataReceived;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TestPacketReceivedEventArgs(List<object> route, string dataSent, string dataReceived)
        {
            // The sent and received strings are stored as given and may be null despite the empty
            // defaults.
            this.route = route;
            this.dataSent = dataSent;
            this.dataReceived = dataReceived;
        }
    }
}
