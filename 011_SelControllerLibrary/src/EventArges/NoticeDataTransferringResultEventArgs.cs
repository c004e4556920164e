using System;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.EventArges
{
    /// <summary>
    /// Ｉ／Ｆデータ通信バッファ内のユーザ保存データの転送要求処理の進捗を通知する
    /// </summary>
    public class NoticeDataTransferringResultEventArgs : EventArgs
    {
        /// <summary>
        /// 進捗度の受信処理の結果(true:成功, false:失敗)
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// 進捗度
        /// </summary>
        public int ProgressRate { get; set; }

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
        /// Ｉ／Ｆデータ通信バッファ内のユーザ保存データの転送要求処理の進捗を通知するイベント引数
        /// </summary>
        /// <param name="result">進捗度の受信処理の結果(true:成功, false:失敗)</param>
        /// <param name="rate">進捗度</param>
        /// <param name="id">ファンクションIDの種別</param>
        /// <param name="name">送信対象のコマンド種別名</param>
        /// <param name="errorContent">エラー発生時の内容</param>
        public NoticeDataTransferringResultEventArgs(bool result, int rate, IDFunction id, NameCmd name, string errorContent)
        {
            // ProgressRate is stored without clamping. Result covers only the receipt of this
            // progress value, not the whole transfer.
            Result = result;
            ProgressRate = rate;
            FunctionID = id;
            NameCmd = name;
            ErrorContent = errorContent;
        }
    }
}
