using System;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs
{
    /// <summary>
    /// 登録済みアラーム情報テキスト保存完了結果イベント
    /// </summary>
    internal class ReceivedInfoRegisteredAlarmListSaveResultEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        internal ushort IdTarget { get; set; }

        /// <summary>
        /// 保存成功結果
        /// </summary>
        internal bool saveResult { get; set; }

        /// <summary>
        /// アラーム情報テキスト保存先ファイルパス
        /// </summary>
        internal string saveFlePath { get; set; }

        /// <summary>
        /// 保存完了イベント引数
        /// </summary>
        /// <param name="idTarget">ターゲットID</param>
        /// <param name="result">保存成功結果</param>
        /// <param name="filePath">アラーム情報テキスト保存先ファイルパス</param>
        internal ReceivedInfoRegisteredAlarmListSaveResultEventArgs(ushort idTarget, bool result, string filePath)
        {
            // saveFlePath keeps the spelling as written. Check saveResult before using the path.
            IdTarget = idTarget;
            saveResult = result;
            saveFlePath = filePath;
        }
    }
}
