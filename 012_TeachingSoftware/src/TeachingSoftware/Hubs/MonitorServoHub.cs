using System;
using System.Collections.Immutable;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR;

namespace TeachingSoftware.Hubs
{
    /// <summary>
    /// Hub that pushes collected data to one browser client, chosen by its connection ID rather
    /// than broadcast to all.
    /// </summary>
    public class MonitorServoHub : Hub
    {
        /// <summary>
        /// データを送信する
        /// </summary>
        /// <param name="connectionId">クライアントの接続ID</param>
        /// <param name="data">コントローラ情報リスト</param>
        /// <param name="samplingPeriodMs">データ収集周期(msec)</param>
        public async Task SendData(string connectionId, ImmutableArray<string> data, int samplingPeriodMs)
        {
            // The client must register a handler named "Data" that takes the string array and the
            // period in milliseconds.
            await Clients.Client(connectionId).SendAsync("Data", data, samplingPeriodMs);
        }
    }
}
