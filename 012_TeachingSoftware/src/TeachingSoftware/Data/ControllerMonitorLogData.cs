using System.Collections.Generic;
using System.Net;

namespace TeachingSoftware.Data
{
    /// <summary>
    /// コントローラーモニターログデータ
    /// </summary>
    public class ControllerMonitorLogData
    {
        // IP address of the controller(コントローラのIPアドレス)
        public IPAddress IPAddress { get; }
        // Slave address of the controller(コントローラのスレーブアドレス)
        public byte SlaveAddress { get; }
        // モニターのログ
        public List<string> Logs { get; private set; } = new();

        /// <summary>
        /// Logs starts as an empty list, so it is not null after construction; the IP address and
        /// slave address cannot change afterwards.
        /// </summary>
        public ControllerMonitorLogData(IPAddress ipAddress, byte slaveAddress)
        {
            IPAddress = ipAddress;
            SlaveAddress = slaveAddress;
        }

        /// <summary>
        /// ログを追加する
        /// </summary>
        public void Add(string log)
        {
        }

        /// <summary>
        /// ログを削除する
        /// </summary>
        public void Clear()
        {
        }
    }
}
