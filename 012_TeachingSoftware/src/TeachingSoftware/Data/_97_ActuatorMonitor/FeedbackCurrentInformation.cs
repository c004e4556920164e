using System;

namespace TeachingSoftware.Data._97_ActuatorMonitor
{
    /// <summary>
    /// フィードバック/定格電流比率の情報を保持するクラス
    /// </summary>
    public class FeedbackCurrentInformation
    {
        /// <summary>
        /// フィードバック電流[A]
        /// </summary>
        public double? CurrentFeedbackCurrentValue { get; }

        /// <summary>
        /// フィードバック電流/定格電流比率[%]
        /// </summary>
        public double? FeedbackCurrentRatio { get; }


        /// <summary>
        /// フィードバック電流の情報を初期化します。
        /// </summary>
        public FeedbackCurrentInformation(double? currentFeedbackCurrentValue, double? feedbackCurrentRatio)
        {
            // The ratio is in percent of the rated current, not a 0–1 fraction. Either value may
            // be null when it was not read.
            CurrentFeedbackCurrentValue = currentFeedbackCurrentValue;
            FeedbackCurrentRatio = feedbackCurrentRatio;
        }

        /// <summary>
        /// 指定されたオブジェクトが現在のオブジェクトと等しいかどうかを決定します。
        /// </summary>
        public override bool Equals(object? obj)
        {
            // The comparison is exact equality on nullable doubles. Any difference, including null
            // against 0, counts as a change.
            return obj is FeedbackCurrentInformation other &&
                   CurrentFeedbackCurrentValue == other.CurrentFeedbackCurrentValue &&
                   FeedbackCurrentRatio == other.FeedbackCurrentRatio;
        }

        /// <summary>
        /// 指定されたオブジェクトのハッシュ コードを取得します。
        /// </summary>
        public override int GetHashCode()
        {
            // The hash uses the same fields as Equals, which keeps the two consistent.
            return HashCode.Combine(CurrentFeedbackCurrentValue, FeedbackCurrentRatio);
        }
    }
}
