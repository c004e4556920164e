using System;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.EventArges
{
    /// <summary>
    /// Completion notice for a command that returns no data; compare FinishDataLoadingEventArgs,
    /// which also carries the read result.
    /// </summary>
    public class NoticeCommandResultEventArgs : EventArgs
    {
        /// <summary>
        /// コマンドの実行結果(true:成功, false:失敗)
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// ファンクションIDの種別
        /// </summary>
        public IDFunction FunctionID { get; set; }

        /// <summary>
        /// 送信実行したコマンド種別名
        /// </summary>
        public NameCmd NameCmd { get; set; }

        /// <summary>
        /// エラー発生時の内容
        /// </summary>
        public string ErrorContent { get; set; }

        /// <summary>
        /// コマンドの正常終了/異常終了の完了を通知するイベント引数
        /// </summary>
        /// <param name="result">コマンドの実行結果(true:成功, false:失敗)</param>
        /// <param name="id">ファンクションIDの種別</param>
        /// <param name="name">送信対象のコマンド種別名</param>
        /// <param name="errorContent">エラー発生時の内容</param>
        public NoticeCommandResultEventArgs(bool result, IDFunction id, NameCmd name, string errorContent)
        {
            // Values are stored unchanged; errorContent may be null or empty on success.
            Result = result;
            FunctionID = id;
            NameCmd = name;
            ErrorContent = errorContent;
        }
    }
}
