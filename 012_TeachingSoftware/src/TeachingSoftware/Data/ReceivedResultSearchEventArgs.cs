using System;

namespace TeachingSoftware.Data
{
    /// <summary>
    /// 検索結果受信イベント引数
    /// </summary>
    public class ReceivedResultSearchEventArgs : EventArgs
    {
        // 1つ以上の検索結果を通知
        public bool IsResult { get; set; }
        // 検索の進捗
        internal int RateProgress { get; }

        /// <summary>
        /// IsResult can still be changed after construction, while RateProgress is read-only and
        /// visible only inside this assembly.
        /// </summary>
        public ReceivedResultSearchEventArgs(bool isResult, int rateProgress)
        {
            IsResult = isResult;
            RateProgress = rateProgress;
        }
    }
}
