using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    #region "クラス : 応答シーケンスの例外発生イベント引数"

    /// <summary>
    /// 応答シーケンスの例外発生イベント引数クラス
    /// </summary>
    #pragma warning disable 1591
    public class ResponseExceptionOccurredEventArgs : EventArgs
    {
        // 設定経路
        private List<object> route = null;
        // 送信データ
        private byte[] packetSent = null;
        // 例外
        private Exception exception = null;
        // 処理続行
        private bool isContinue = false;

        /// <summary>
        /// 経路の取得
        /// </summary>
        public List<object> Route 
        {
            get { return this.route; }
        }

        // 送信データの取得
        public byte[] PacketSent 
        { 
            // The same array reference the caller supplied, so its contents are not protected from
            // changes.
            get { return this.packetSent; } 
        }

        // 例外の取得
        public Exception Exception 
        {
            // May be null if the caller passed null; nothing here checks it.
            get { return this.exception; }
        }

        // 処理続行の取得/設定
        public bool IsContinue 
        {
            // Starts false, so the sequence is not asked to continue unless a handler sets this to
            // true.
            get { return this.isContinue; }
            set { this.isContinue = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="route">経路</param>
        /// <param name="packetSent">送信データ</param>
        /// <param name="exception">例外</param>
        public ResponseExceptionOccurredEventArgs(
            List<object> route , byte[] packetSent , Exception exception
        )
        {
            // The route and packet are stored by reference; only the continue flag can change
            // after construction.
            this.route = route;
            this.packetSent = packetSent;
            this.exception = exception;
        }
    }
    #pragma warning restore 1591
    
    #endregion
}
