namespace SelControllerLibrary.Data
{
    /// <summary>
    /// [0x0E04:共通保守管理情報:取得リクエスト]に対するメンテナンス設定値確認結果
    /// </summary>
    /// <seealso cref="InfoRecvCmd" />
    public class CmnMntInfStatus
    {
        /// <summary>
        /// RCX340以降の不揮発性メモリの格納内容の異常有無(強制停止+エラー表示+スタートロック処理/未実行)
        /// </summary>
        /// <value>
        /// 正常：0
        /// 異常: 1
        /// </value>
        public int? MaintenanceInfoFRAMDataErrorStatus { get; set; }
    }
}
