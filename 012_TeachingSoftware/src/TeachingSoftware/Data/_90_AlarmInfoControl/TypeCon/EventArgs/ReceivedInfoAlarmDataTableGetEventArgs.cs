namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs
{
    /// <summary>
    /// アラームデータテーブル情報受信イベント
    /// </summary>
    internal class ReceivedInfoAlarmDataTableGetEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        internal ushort IdTarget { get; set; }

        /// <summary>
        /// アラームデータテーブル
        /// </summary>
        internal string AlarmDataTable { get; set; }

        /// <summary>
        /// アラームデータテーブル情報受信イベント引数
        /// </summary>
        internal ReceivedInfoAlarmDataTableGetEventArgs(ushort idTarget, string alarmDataTable)
        {
            // The table arrives as the raw string, and this class does no parsing of it.
            IdTarget = idTarget;
            AlarmDataTable = alarmDataTable;
        }
    }
}
