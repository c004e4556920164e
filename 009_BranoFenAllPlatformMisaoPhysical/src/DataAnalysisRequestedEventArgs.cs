using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    #region "クラス : 応答データ分析要求イベント引数"

    /// <summary>
    /// 応答データ分析要求イベント引数クラス
    /// </summary>
    #pragma warning disable 1591
    public class DataAnalysisRequestedEventArgs : EventArgs
    {
        // 設定経路
        private List<object> route = null;
        // 送信データ
        private byte[] packetSent = null;
        // シーケンスの一時停止パターン
        private PatternPause patternPause = PatternPause.None;
        // 受信データ
        private byte[] dataReceived = null;
        // 付加情報
        private string informationSupplementary = string.Empty;
        // 終端の受信
        private bool isEndReceived = false;
        // リトライ
        private bool hasRetry = false;

        /// <summary>
        /// 経路の取得
        /// </summary>
        public List<object> Route 
        {
            // The list reference passed to the constructor is returned as is, so changes made by a
            // handler to its items are seen by every other holder of that list.
            get { return this.route; }
        }

        // 送信データの取得
        public byte[] PacketSent 
        { 
            get { return this.packetSent; } 
        }

        // シーケンスの一時停止パターンの取得
        public PatternPause PatternPause 
        {
            get { return this.patternPause; }
        }

        // 受信データの取得
        public byte[] DataReceived 
        {
            get { return this.dataReceived; }
        }

        // 付加情報の取得
        public string InformationSupplementary 
        {
            get { return this.informationSupplementary; }
        }

        // 終端の受信の取得/設定
        public bool IsEndReceived 
        {
            // A handler sets this to report that the end of the response has arrived; it starts
            // false for every new instance.
            get { return this.isEndReceived; }
            set { this.isEndReceived = value; }
        }

        // リトライの取得/設定
        public bool HasRetry 
        {
            // Set by a handler to ask for the packet to be sent again; false unless a handler
            // changes it.
            get { return this.hasRetry; }
            set { this.hasRetry = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="route">経路</param>
        /// <param name="packetSent">送信データ</param>
        /// <param name="patternPause">シーケンスの一時停止パターン</param>
        /// <param name="dataReceived">受信データ</param>
        /// <param name="informationSupplementary">付加情報</param>
        public DataAnalysisRequestedEventArgs(
            List<object> route , byte[] packetSent , PatternPause patternPause , byte[] dataReceived ,
            string informationSupplementary
        )
        {
            // References are stored without copying or null checks, so route, packet and received
            // data may be null.
            this.route = route;
            this.packetSent = packetSent;
            this.patternPause = patternPause;
            this.dataReceived = dataReceived;
            // Stored as given, so a null argument replaces the empty-string default.
            this.informationSupplementary = informationSupplementary;
        }
    }
    #pragma warning restore 1591
    
    #endregion
}
