using System;

namespace TeachingSoftware.Data._97_ActuatorMonitor.EventArgs
{
    /// <summary>
    /// リアルタイムモニタ停止結果受信イベント情報
    /// </summary>
    public class ReceivedResultStopRealTimeMonitorEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        public ushort IdTarget { get; set; }

        /// <summary>
        /// 停止結果
        /// </summary>
        public bool Result { get; set; }


        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        public ReceivedResultStopRealTimeMonitorEventArgs(ushort idTarget, bool result)
        {
            // IdTarget identifies which target the stop result belongs to. Result carries only
            // success or failure, with no reason attached.
            IdTarget = idTarget;
            Result = result;
        }
    }
}
