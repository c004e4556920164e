using System;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs
{
    /// <summary>
    /// アラームリスト取得結果の受信したイベント引数クラス
    /// </summary>
    internal class ReceivedInfoAlarmListGetResultEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        internal ushort IdTarget { get; set; }

        /// <summary>
        /// メッセージ情報クラス
        /// </summary>
        internal InformationMessageNormal InformationMessage { get; set; }

        /// <summary>
        /// アラーム情報クラス
        /// </summary>
        internal System.Collections.Generic.List<AlarmInformationCallano> ListAlarmInformation { get; set; }

        /// <summary>
        /// アラームリスト取得結果の受信したイベント引数クラス
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="informationMessageNormal">メッセージ情報クラス</param>
        /// <param name="listAlarmInformation">アラーム情報クラスリスト</param>
        internal ReceivedInfoAlarmListGetResultEventArgs(ushort idTarget, InformationMessageNormal informationMessageNormal, System.Collections.Generic.List<AlarmInformationCallano> listAlarmInformation)
        {
            // The message and the list are both kept by reference, with no copy.
            IdTarget = idTarget;
            InformationMessage = informationMessageNormal;
            ListAlarmInformation = listAlarmInformation;
        }
    }
}
