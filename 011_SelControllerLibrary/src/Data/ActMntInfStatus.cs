namespace SelControllerLibrary.Data
{
    /// <summary>
    /// [0x0E05:アクチュエーター/軸関連メンテナンス情報:取得リクエスト]に対するメンテナンス設定値確認結果
    /// </summary>
    /// <seealso cref="InfoRecvCmd" />
    public class ActMntInfStatus
    {
        /// <summary>
        /// 0x000
        /// 取得毎にインクリメント。　範囲～0xFF
        /// </summary>
        public int InqAxesGrpNo
        { get; set; }

        /// <summary>
        /// 0x01
        /// 固定値：0x01
        /// </summary>
        public int InqAxesCount
        { get; set; }

        /// <summary>
        /// 0x02
        /// </summary>
        public int InqAxisNo
        { get; set; }

        /// <summary>
        /// 0x03
        /// </summary>
        public int? TotalMovementCountAlertStatus
        { get; set; }

        /// <summary>
        /// 0x04
        /// </summary>
        public int? TotalTravelDistanceAlertStatus
        { get; set; }
    }
}
