namespace TeachingSoftware.Data._81_FunctionSoftwareReset.TypeCon.EventArgs
{
    /// <summary>
    /// ソフトウェアリセットが完了したイベント引数クラス
    /// </summary>
    public class ReceivedResultExecuteSoftwareResetEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        public ushort IdTarget { get; set; }

        /// <summary>
        /// 結果
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="result">結果</param>
        public ReceivedResultExecuteSoftwareResetEventArgs(ushort idTarget, bool result)
        {
            // Result is true when the reset completed successfully.
            IdTarget = idTarget;
            Result = result;
        }
    }
}
