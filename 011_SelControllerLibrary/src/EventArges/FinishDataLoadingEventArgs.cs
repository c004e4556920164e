using System;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.EventArges
{
    /// <summary>
    /// Generic over the payload type, so one event shape serves every read command. FunctionID and
    /// NameCmd say which command finished, and Result says whether it succeeded.
    /// </summary>
    public class FinishDataLoadingEventArgs<TTypeData> : EventArgs
    {
        /// <summary>
        /// データ読込完了通知の取得データ
        /// </summary>
        public TTypeData Data { get; set; }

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
        /// 実行中のコマンド(1コマンドのみ)の、正常・異常終了の完了を通知する
        /// </summary>
        /// <param name="data">データ読込完了通知の取得データ</param>
        /// <param name="result">コマンドの実行結果(true:成功, false:失敗)</param>
        /// <param name="id">ファンクションIDの種別</param>
        /// <param name="name">送信対象のコマンド種別名</param>
        /// <param name="errorContent">エラー発生時の内容</param>
        public FinishDataLoadingEventArgs(TTypeData data, bool result, IDFunction id, NameCmd name, string errorContent)
        {
            // Every value is stored as given; nothing checks Data or errorContent for null.
            Data = data;
            Result = result;
            FunctionID = id;
            NameCmd = name;
            ErrorContent = errorContent;
        }
    }
}
