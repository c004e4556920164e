using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// ブロードキャストシーケンス完了イベント引数クラス
    /// </summary>
    public class BroadcastSequenceCompletedEventArgs : EventArgs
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
        public BroadcastSequenceCompletedEventArgs(List<object> route, PatternPause patternPause)
        {
            // Route is kept by reference and may be null; the constructor checks nothing.
            this.route = route;
            this.patternPause = patternPause;
        }
    }
}
