using System;
using SelControllerLibrary.Data;

namespace SelControllerLibrary.EventArges
{
    /// <summary>
    /// The received command data and any error text travel together in one notice.
    /// </summary>
    public class ReceivedCommandEventArgs : EventArgs
    {
        /// <summary>
        /// エラー発生時の内容
        /// </summary>
        public string ErrorMsg { get; set; } = string.Empty;

        /// <summary>
        /// コマンド受信を通知するイベント引数
        /// </summary>
        /// <param name="errMsg">エラー発生時の内容</param>
        /// <param name="infoReceivedCmd">受信したコマンドデータ</param>
        public ReceivedCommandEventArgs(string errMsg, InfoRecvCmd infoReceivedCmd)
        {
            // The empty ErrorMsg default is always overwritten here, even with null.
            ErrorMsg = errMsg;
            InfoReceivedCmd = infoReceivedCmd;
        }

        /// <summary>
        /// 受信したコマンドデータのイベント引数
        /// </summary>
        public InfoRecvCmd InfoReceivedCmd { get; set; }
    }
}
