namespace TeachingSoftware.Data._C0_FunctionTuning
{
    /// <summary>
    /// サーバ結果データクラス
    /// </summary>
    public class ResultCheckCalculateCycletimeData
    {
        /// <summary>
        /// 戻り値
        /// </summary>
        public ushort CodeResultCheck { get; }

        /// <summary>
        /// 追加出力情報（アラームコード等）
        /// </summary>
        public string Detail { get; }


        /// <summary>
        /// サーバ結果データを初期化します。
        /// </summary>
        public ResultCheckCalculateCycletimeData(ushort result, string value)
        {
            // CodeResultCheck is the raw code and is never interpreted here. Detail holds extra
            // output such as an alarm code and may be empty. Null is not checked.
            CodeResultCheck = result;
            Detail = value;
        }
    }
}
