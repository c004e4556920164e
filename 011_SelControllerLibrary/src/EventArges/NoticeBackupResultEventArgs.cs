using System;

namespace SelControllerLibrary.EventArges
{
    /// <summary>
    /// Backup and restore progress and result for one device, identified by IpAddress and
    /// PortNumber.
    /// </summary>
    public class NoticeBackupResultEventArgs : EventArgs
    {
        /// <summary>
        /// バックアップ/リストアの実行結果(ファイル待避/復元/削除が、一度でも失敗すればfalse)
        /// </summary>
        public bool Result { get; set; } = true;

        /// <summary>
        /// バックアップの進捗度(%)
        /// </summary>
        public int Progress { get; set; }

        /// <summary>
        /// バックアップの対象装置IPアドレス
        /// </summary>
        public string IpAddress { get; set; } = string.Empty;

        /// <summary>
        /// バックアップの対象装置ポート番号
        /// </summary>
        public ushort PortNumber { get; set; }

        /// <summary>
        /// エラー発生時の内容
        /// </summary>
        public string ErrorContent { get; set; } = string.Empty;

        /// <summary>
        /// バックアップ/リストア完了通知のイベント引数
        /// </summary>
        /// <param name="result">実行結果(ファイル待避/復元/削除が、一度でも失敗すれば <see langword="false" />)</param>
        /// <param name="progress">バックアップの進捗度(%)</param>
        /// <param name="ipAddress">バックアップの対象装置IPアドレス</param>
        /// <param name="portNumber">バックアップの対象装置ポート番号</param>
        /// <param name="errorContent">エラー発生時の内容</param>
        public NoticeBackupResultEventArgs(bool result, int progress, string ipAddress, ushort portNumber, string errorContent)
        {
            // This is the only constructor, so it always overwrites the true and empty-string
            // defaults. Passing null for a string replaces the default with null. Progress is not
            // clamped to 0..100.
            Result = result;
            Progress = progress;
            IpAddress = ipAddress;
            PortNumber = portNumber;
            ErrorContent = errorContent;
        }
    }
}
