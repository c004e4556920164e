using System;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.EventArges
{
    /// <summary>
    /// Unlike FinishDataLoadingEventArgs, this has no Result or ErrorContent and carries only
    /// monitored data.
    /// </summary>
    public class NoticeInfoMonitorEventArgs<TTypeData> : EventArgs
    {
        /// <summary>
        /// データ読込完了通知の取得データ
        /// </summary>
        public TTypeData Data { get; set; }

        /// <summary>
        /// ファンクションIDの種別
        /// </summary>
        public IDFunction FunctionID { get; set; }

        /// <summary>
        /// 送信実行したコマンド種別名
        /// </summary>
        public NameCmd NameCmd { get; set; }

        /// <summary>
        /// 実行中のコマンド(1コマンドのみ)の、正常・異常終了の完了を通知する
        /// </summary>
        /// <param name="data">取得データ</param>
        /// <param name="id">ファンクションIDの種別</param>
        /// <param name="name">送信対象のコマンド種別名</param>
        public NoticeInfoMonitorEventArgs(TTypeData data, IDFunction id, NameCmd name)
        {
            // Data is stored as given for any TTypeData.
            Data = data;
            FunctionID = id;
            NameCmd = name;
        }
    }
}
