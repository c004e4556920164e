namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs
{
    /// <summary>
    /// アラーム情報取得結果を受け取ったイベント引数クラス
    /// </summary>
    public class ReceivedDataGetAlarmDataMachineListEventArgs : System.EventArgs
    {
        /// <summary>
        /// 成功失敗を表すフラグ
        /// </summary>
        public bool IsResult { get; }

        /// <summary>
        /// アラームデータリストを取得したユニットのID
        /// </summary>
        public ushort IdTarget { get; }

        /// <summary>
        /// 受信したアラーム情報
        /// </summary>
        public ReceivedDataGetAlarmDataMachineList ReceivedData { get; }

        /// <param name="isResult">成功失敗を表すフラグ</param>
        /// <param name="idTarget">アラームデータリストを取得したユニットのID</param>
        /// <param name="receivedData">受信したアラーム情報</param>
        public ReceivedDataGetAlarmDataMachineListEventArgs(bool isResult, ushort idTarget, ReceivedDataGetAlarmDataMachineList receivedData)
        {
            // ReceivedData should only be read when IsResult is true.
            IsResult = isResult;
            IdTarget = idTarget;
            ReceivedData = receivedData;
        }
    }
}
