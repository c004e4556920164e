using System;

namespace TeachingSoftware.Data._99_FunctionBackup
{
    /// <summary>
    /// SELバックアップ処理の進捗状況イベント情報
    /// </summary>
    public class BackupProgressSelEventArgs : System.EventArgs
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAddress { get; }

        /// <summary>
        /// ポート番号
        /// </summary>
        public ushort PortNumber { get; }

        /// <summary>
        /// 進捗率（0～100）
        /// </summary>
        public int Progress { get; }

        /// <summary>
        /// バックアップ処理が完了したかどうか
        /// </summary>
        public bool IsCompleted { get; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string ErrorMessage { get; } = string.Empty;


        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        public BackupProgressSelEventArgs(string ipAddress, ushort portNumber)
        {
            // IpAddress and PortNumber together identify the SEL target. They match the "ip-port"
            // Id used by MachineDataSelBackup.
            IpAddress = ipAddress;
            // Progress is not clamped to the 0–100 range. An error event keeps Progress at 0 and
            // IsCompleted false, so a non-empty ErrorMessage marks it as a failure.
            PortNumber = portNumber;
        }

        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        public BackupProgressSelEventArgs(string ipAddress, ushort portNumber, int progress)
            : this(ipAddress, portNumber) => Progress = progress;

        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        public BackupProgressSelEventArgs(string ipAddress, ushort portNumber, int progress, bool isCompleted)
            : this(ipAddress, portNumber, progress) => IsCompleted = isCompleted;

        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        public BackupProgressSelEventArgs(string ipAddress, ushort portNumber, string errorMessage)
            : this(ipAddress, portNumber) => ErrorMessage = errorMessage;
    }
}
