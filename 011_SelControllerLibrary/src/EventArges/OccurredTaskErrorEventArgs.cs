using System;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.EventArges
{
    /// <summary>
    /// Generic over the type of the reporting object, so any task class can raise this.
    /// </summary>
    public class OccurredTaskErrorEventArgs<TTypeTask> : EventArgs
    {
        /// <summary>
        /// ファンクションIDの種別
        /// </summary>
        public IDFunction FunctionID { get; set; }

        /// <summary>
        /// 異常を通知したオブジェクト名
        /// </summary>
        public TTypeTask Task { get; set; }

        /// <summary>
        /// エラー発生時の内容
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// コマンド処理中に発生したエラーを通知するイベント引数
        /// </summary>
        /// <param name="id">ファンクションIDの種別</param>
        /// <param name="task">異常を通知したオブジェクト名</param>
        /// <param name="errMsg">異常発生時の情報</param>
        public OccurredTaskErrorEventArgs(IDFunction id, TTypeTask task, string errMsg)
        {
            // Stored unchanged; nothing checks task or errMsg for null.
            FunctionID = id;
            Task = task;
            ErrorMsg = errMsg;
        }
    }
}
