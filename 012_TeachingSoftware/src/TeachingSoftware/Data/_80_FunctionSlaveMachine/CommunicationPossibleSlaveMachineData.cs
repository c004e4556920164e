using System.Collections.Generic;

namespace TeachingSoftware.Data._80_FunctionSlaveMachine
{
    /// <summary>
    /// 通信可能アドレスリストのデータクラス
    /// </summary>
    public class CommunicationPossibleSlaveMachineData
    {
        /// <summary>
        /// 保存したIPアドレス
        /// </summary>
        public string IpAddress { get; set; } = string.Empty;

        /// <summary>
        /// 通信可能アドレス文字列
        /// </summary>
        public List<string> ListSlaveMachineAddress { get; set; } = new List<string>();
    }
}
