using System;
using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Data._97_ActuatorMonitor.EventArgs
{
    /// <summary>
    /// リアルタイムモニタ情報受信イベント情報
    /// </summary>
    public class ReceivedInfoRealTimeMonitorEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        public ushort IdTarget { get; set; }

        /// <summary>
        /// サーボ状態
        /// </summary>
        public StatusServo StatusServo { get; set; } = StatusServo.Off;

        /// <summary>
        /// 現在位置
        /// </summary>
        public string PositionCurrent { get; set; } = "0.00";


        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        public ReceivedInfoRealTimeMonitorEventArgs(ushort idTarget, StatusServo statusServo, string positionCurrent)
        {
            // PositionCurrent is a preformatted display string, not a number. Its default "0.00"
            // is replaced by the constructor argument, and that argument may be null.
            IdTarget = idTarget;
            StatusServo = statusServo;
            PositionCurrent = positionCurrent;
        }
    }
}
