namespace TeachingSoftware.Data._82_FunctionModeAction.EventArgs
{
    /// <summary>
    /// ダイアログ処理の結果を受け取ったイベント引数クラス
    /// </summary>
    public class ReceivedResultModeActionEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        public ushort IdTarget { get; set; }

        /// <summary>
        /// 処理決定／未決定
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="result">処理決定／未決定の結果</param>
        public ReceivedResultModeActionEventArgs(ushort idTarget, bool result)
        {
            // Result is true when the dialog choice was confirmed.
            IdTarget = idTarget;
            Result = result;
        }
    }
}
