using System;
using System.Collections.Generic;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Data._44_FunctionMonitor.Background
{
    /// <summary>
    /// モニターデータのスナップショットクラス
    /// </summary>
    public class MonitorDataSnapshot
    {
        /// <summary>
        /// 現在データリスト
        /// </summary>
        public List<DetailedMonitorData> DeviceDataList
        {
            set;
            get;
        } = new List<DetailedMonitorData>();

        /// <summary>
        /// データ記録日時
        /// </summary>
        public DateTime Timestamp
        {
            // Timestamp has no initializer, so unless it is set it stays at DateTime.MinValue and
            // the file name is built from that value.
            set;
            get;
        } 

        /// <summary>
        /// ファイル名取得用
        /// </summary>
        public string GetFileName()
        {
            // The file name depends only on Timestamp, so two snapshots with the same formatted
            // time map to the same file name.
            return Timestamp.ToString(ResourceNotLanguage.FormatTimestamp) + ResourceNotLanguage.ExtensionCsv;
        }
    }
}
