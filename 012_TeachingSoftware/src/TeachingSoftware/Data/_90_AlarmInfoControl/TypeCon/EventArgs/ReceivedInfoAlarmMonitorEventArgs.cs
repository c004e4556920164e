using System;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs
{
    /// <summary>
    /// アラーム発生中通知状態監視開始結果イベント引数クラス
    /// </summary>
    public class ReceivedInfoAlarmMonitorEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        public ushort IdTarget { get; set; }

        /// <summary>
        /// アラーム発生中通知状態監視開始結果イベント引数宣言
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        public ReceivedInfoAlarmMonitorEventArgs(ushort idTarget)
        {
            // Only the target ID is carried. Success or failure is not part of these arguments.
            IdTarget = idTarget;
        }
    }
}
