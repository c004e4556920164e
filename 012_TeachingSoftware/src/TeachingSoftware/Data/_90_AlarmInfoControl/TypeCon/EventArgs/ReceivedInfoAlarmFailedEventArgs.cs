using System;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs
{
    /// <summary>
    /// アラーム発生中通知の受信を失敗したイベント引数クラス
    /// </summary>
    public class ReceivedInfoAlarmFailedEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        internal ushort IdTarget { get; set; }

        /// <summary>
        /// アラーム情報クラス
        /// </summary>
        internal AlarmInformationCallano AlarmInformation { get; set; }

        /// <summary>
        /// アラーム通知受け取りエラーメッセージ
        /// </summary>
        internal string ErrorMessage { get; set; }

        /// <summary>
        /// アラーム通知受け取りエラーメッセージ引数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="informationMessageError">メッセージエラー情報クラス</param>
        /// <param name="errorMessage">エラーメッセージ内容</param>
        /// <param name="alarmOccurredTime">アラーム発生時刻</param>
        /// <param name="isOccurringAlarm">アラーム発生中フラグ</param>
        internal ReceivedInfoAlarmFailedEventArgs(ushort idTarget, InformationMessageError informationMessageError, string errorMessage, string alarmOccurredTime, bool isOccurringAlarm)
        {
            IdTarget = idTarget;
            // This wraps the given error without rebuilding it, so every code and address property
            // reads from the error as received.
            this.AlarmInformation = new AlarmInformationCallano(alarmOccurredTime, informationMessageError, isOccurringAlarm);
            ErrorMessage = errorMessage;
        }
    }
}
