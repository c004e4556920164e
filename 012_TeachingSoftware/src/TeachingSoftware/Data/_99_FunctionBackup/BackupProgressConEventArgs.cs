using System;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;

namespace TeachingSoftware.Data._99_FunctionBackup
{
    /// <summary>
    /// CONバックアップ処理の進捗状況イベント情報
    /// </summary>
    public class BackupProgressConEventArgs : System.EventArgs
    {
        /// <summary>
        /// ターゲットID
        /// </summary>
        public ushort? IdTarget { get; }

        /// <summary>
        /// 進捗率（0～100）
        /// </summary>
        public int Progress { get; }

        /// <summary>
        /// バックアップ処理が完了したかどうか
        /// </summary>
        public bool IsCompleted { get; }

        /// <summary>
        /// アラームコード
        /// </summary>
        public string? CodeAlarm { get; }

        /// <summary>
        /// アラーム表示データ
        /// </summary>
        internal AlarmDisplayData? Alarm { get; }


        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        public BackupProgressConEventArgs(ushort? idTarget) => IdTarget = idTarget;

        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        public BackupProgressConEventArgs(ushort? idTarget, int progress) : this(idTarget) => Progress = progress;

        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        public BackupProgressConEventArgs(ushort? idTarget, int progress, bool isCompleted) : this(idTarget, progress)
            => IsCompleted = isCompleted;

        /// <summary>
        /// 現在の情報を初期化します。
        /// </summary>
        internal BackupProgressConEventArgs(ushort? idTarget, string codeAlarm, AlarmDisplayData alarm) : this(idTarget)
        {
            // The alarm constructor leaves Progress at 0 and IsCompleted false. Receivers should
            // test CodeAlarm or Alarm for null before treating an event as progress.
            CodeAlarm = codeAlarm;
            Alarm = alarm;
        }
    }
}
