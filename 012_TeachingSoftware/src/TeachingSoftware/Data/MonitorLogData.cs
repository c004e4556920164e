using System.Collections.Generic;
using System.Net;

namespace TeachingSoftware.Data
{
    /// <summary>
    /// 監視ログデータ
    /// </summary>
    public class MonitorLogData
    {
        // コントローラーモニターログデータリスト
        private List<ControllerMonitorLogData> _controllerMonitorLogDatas = new();

        /// <summary>
        /// ログを追加する
        /// </summary>
        public void Add(IPAddress ipAddress, byte slaveAddress, string log)
        {
        }

        /// <summary>
        /// ログをクリアする
        /// </summary>
        public void Clear(IPAddress ipAddress)
        {
        }

        /// <summary>
        /// 記録されているモニター ログのデータ サイズを取得する
        /// </summary>
        public long GetDataSize()
        {
            return 0;
        }
    }
}
