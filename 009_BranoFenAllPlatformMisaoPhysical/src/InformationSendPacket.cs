using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    #region "クラス : 送信電文情報クラス"

    /// <summary>
    /// 送信電文情報クラス
    /// </summary>
    #pragma warning disable 1591
    public class InformationSendPacket
    {
        // 設定経路
        private List<object> route = null;
        // 優先順位
        private int? priority = null;
        // タイムアウト(ミリ秒)
        private int? timeout = null;
        // リトライ回数
        private int? countRetry = null;
        // 送信した電文とタイムアウトが異なる場合に、タイムアウトを発生させないか
        private bool enableTimeoutException = true;
        // シーケンスの一時停止パターン
        private PatternPause patternPause = PatternPause.None;
        // 送信パケットデータ
        private byte[] packet = null;

        /// <summary>
        /// 経路の取得
        /// </summary>
        public List<object> Route 
        {
            // Only the route is fixed at construction; every other setting is filled in afterwards
            // through its setter.
            get { return this.route; }
        }

        // 優先順位の取得/設定
        public int? Priority 
        {
            // Null means no priority was given; no range is enforced here.
            get { return this.priority; }
            set { this.priority = value; }
        }

        // タイムアウト(ミリ秒)の取得/設定
        public int? Timeout 
        {
            // In milliseconds; null means no value was set, and zero or negative values are not
            // rejected here.
            get { return this.timeout; }
            set { this.timeout = value; }
        }

        // リトライ回数の取得/設定
        public int? CountRetry 
        {
            // Null means no count was given; negative counts are not rejected here.
            get { return this.countRetry; }
            set { this.countRetry = value; }
        }

        /// <summary>
        /// 送信した電文とタイムアウトが異なる場合に、タイムアウトを発生させないかの取得/設定
        /// </summary>
        public bool EnableTimeoutException 
        {
            // Defaults to true; the summary above describes the meaning that a true value has.
            get { return this.enableTimeoutException; }
            set { this.enableTimeoutException = value; }
        }

        // シーケンスの一時停止パターンの取得/設定
        public PatternPause PatternPause 
        {
            get { return this.patternPause; }
            set { this.patternPause = value; }
        }

        // 送信パケットデータの取得/設定
        public byte[] Packet 
        {
            // Starts null until set; the array is kept by reference, so later writes to it change
            // what this object holds.
            get { return this.packet; }
            set { this.packet = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="route">送信経路</param>
        public InformationSendPacket(List<object> route)
        {
            this.route = route;
        }
    }
    #pragma warning restore 1591
    
    #endregion
}
