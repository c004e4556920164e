namespace TeachingSoftware.Data._82_FunctionModeAction.TypeCon
{
    /// <summary>
    /// マニュ状態、モード、安全速度取得結果を受け取ったイベント引数クラス
    /// </summary>
    public class ReceivedResultGetActionDataEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        public ushort IdTarget { get; }

        /// <summary>
        /// 取得した場合はTrue、してない場合はFalse
        /// </summary>
        public bool IsResult { get; }

        /// <summary>
        /// マニュ状態、モード、安全速度
        /// </summary>
        public ReceivedDataGetActionData ReceivedData { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="isResult">取得してない場合はFalse</param>
        /// <param name="receivedData">値</param>
        public ReceivedResultGetActionDataEventArgs(ushort idTarget, bool isResult, ReceivedDataGetActionData receivedData)
        {
            // ReceivedData should be read only when IsResult is true.
            IdTarget = idTarget;
            IsResult = isResult;
            ReceivedData = receivedData;
        }
    }
}
