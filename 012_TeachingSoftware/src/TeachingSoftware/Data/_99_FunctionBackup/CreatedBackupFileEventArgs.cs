using System;

namespace TeachingSoftware.Data._99_FunctionBackup
{
    /// <summary>
    /// CON/SELバックアップファイル作成完了イベント情報
    /// </summary>
    public class CreatedBackupFileEventArgs : System.EventArgs
    {
        /// <summary>
        /// バックアップファイルのフルパス
        /// </summary>
        public string PathBackupFile { get; }


        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        public CreatedBackupFileEventArgs(string pathBackupFile) => PathBackupFile = pathBackupFile;
    }
}
