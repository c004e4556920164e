using System;
using SelControllerLibrary.Data;

namespace SelControllerLibrary.EventArges
{
    /// <summary>
    /// コマンド受信時のタイムアウト状態が発生した時、及びタイムアウト状態から復帰した際に通知するイベント
    /// </summary>
    public class NoticedTimeoutWaitResEventArgs : EventArgs
    {
        /// <summary>
        /// 送信コマンド情報
        /// </summary>
        public InfoSendCmd InfoSendCmd { get; set; }

        /// <summary>
        /// コマンド受信時のタイムアウト状態における通知イベントの引数
        /// </summary>
        /// <param name="infoSendCmd">送信コマンド情報</param>
        public NoticedTimeoutWaitResEventArgs(InfoSendCmd infoSendCmd)
        {
            // The same args type serves both entering and leaving the timeout state, and it
            // carries no flag to tell them apart.
            InfoSendCmd = infoSendCmd;
        }
    }
}
