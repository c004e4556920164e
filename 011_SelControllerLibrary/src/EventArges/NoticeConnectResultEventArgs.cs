using System;

namespace SelControllerLibrary.EventArges
{
    /// <summary>
    /// Result reports connection state, not command success.
    /// </summary>
    public class NoticeConnectResultEventArgs : EventArgs
    {
        /// <summary>
        /// 装置との接続状態(TCP/IPのみ)(true:接続, false:切断)
        /// </summary>
        public bool Result { get; set; } = true;

        /// <summary>
        /// エラー発生時の内容
        /// </summary>
        public string ErrorContent { get; set; } = String.Empty;

        /// <summary>
        /// 装置との間の通信接続の完了通知のイベント引数
        /// </summary>
        /// <param name="result">装置との接続状態(TCP/IPのみ)(true:接続, false:切断)</param>
        /// <param name="errorContent">エラー発生時の内容</param>
        public NoticeConnectResultEventArgs(bool result, string errorContent)
        {
            // The only constructor replaces both defaults, including with null.
            Result = result;
            ErrorContent = errorContent;
        }
    }
}
