namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs
{
    /// <summary>
    /// アラームをクリアした結果を受け取ったイベント引数クラス
    /// </summary>
    public class ReceivedResultClearAlarmEventArgs : System.EventArgs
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
        public ReceivedResultClearAlarmEventArgs(ushort idTarget, bool result)
        {
            // Result is true when the controller reports that the clear succeeded.
            IdTarget = idTarget;
            Result = result;
        }
    }
}
