using System;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs
{
    /// <summary>
    /// アラーム発生通知を受け取ったイベント引数クラス
    /// </summary>
    internal class ReceivedInfoAlarmOccurEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        internal ushort IdTarget { get; set; }

        /// <summary>
        /// メッセージ情報
        /// </summary>
        internal string[] Message { get; set; }

        /// <summary>
        /// アラームコード
        /// </summary>
        internal string AlarmCode { get; set; }

        /// <summary>
        /// メッセージ情報クラス
        /// </summary>
        internal InformationMessageError InformationMessageError { get; set; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        internal string ErrorMessage { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="message">メッセージ情報</param>
        /// <param name="alarmCode">アラームコード</param>
        /// <param name="informationMessageError">メッセージ情報クラス</param>
        /// <param name="errorMessage">エラーメッセージ</param>
        internal ReceivedInfoAlarmOccurEventArgs(ushort idTarget, string[] message, string alarmCode, InformationMessageError informationMessageError, string errorMessage)
        {
            // Message holds the raw string array and InformationMessageError holds its parsed
            // form. Both are kept as given and are not checked against each other.
            IdTarget = idTarget;
            Message = message;
            AlarmCode = alarmCode;
            InformationMessageError = informationMessageError;
            ErrorMessage = errorMessage;
        }
    }
}
