using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    #region "クラス : 無応答型シーケンスの完了イベント引数"

    /// <summary>
    /// 無応答型シーケンスの完了イベント引数クラス
    /// </summary>
    #pragma warning disable 1591
    public class NonResponseSequenceCompletedEventArgs : EventArgs
    {
        // 設定経路
        private List<object> route = null;
        // 送信データ
        private byte[] packetSent = null;
        // シーケンスの一時停止パターン
        private PatternPause patternPause = PatternPause.None;

        // 経路の取得
        public List<object> Route 
        {
            // Returned as the same list reference given to the constructor, with no copy made.
            get { return this.route; }
        }

        // 送信データの取得
        public byte[] PacketSent 
        { 
            // The array is shared with the caller, so writing into it changes the sender's data as
            // well.
            get { return this.packetSent; } 
        }

        // シーケンスの一時停止パターンの取得
        public PatternPause PatternPause 
        {
            get { return this.patternPause; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="route">経路</param>
        /// <param name="packetSent">送信データ</param>
        /// <param name="patternPause">シーケンスの一時停止パターン</param>
        public NonResponseSequenceCompletedEventArgs(
            List<object> route , byte[] packetSent , PatternPause patternPause
        )
        {
            // No null checks are made; these values are read-only after construction because there
            // are no setters.
            this.route = route;
            this.packetSent = packetSent;
            this.patternPause = patternPause;
        }
    }
    #pragma warning restore 1591
    
    #endregion
}
