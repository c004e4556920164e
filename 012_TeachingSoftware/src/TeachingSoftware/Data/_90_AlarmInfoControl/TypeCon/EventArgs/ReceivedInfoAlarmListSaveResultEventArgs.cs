using System;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs
{
    /// <summary>
    /// コントローラアラーム履歴テキスト保存完了イベント
    /// </summary>
    internal class ReceivedInfoAlarmListSaveResultEventArgs : System.EventArgs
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
        /// テンポラリー情報ファイルパス
        /// </summary>
        internal string TemporaryFilePath { get; set; }

        /// <summary>
        /// 保存完了イベント引数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="informationMessageNormal">メッセージ情報クラス</param>
        /// <param name="temporaryFilePath">テンポラリー情報ファイルパス</param>
        internal ReceivedInfoAlarmListSaveResultEventArgs(ushort idTarget, InformationMessageNormal informationMessageNormal, string temporaryFilePath)
        {
            // This holds the path of the temporary file that was written. The class does not open
            // or delete it.
            IdTarget = idTarget;
            InformationMessage = informationMessageNormal;
            TemporaryFilePath = temporaryFilePath;
        }
    }
}
