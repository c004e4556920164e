using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// Modbus送信パケット設定（経路、送信先スレーブアドレス、送信条件）。
    /// </summary>
    internal class SettingsSendPacketModbus
    {
        /// <summary>経路（応答の振り分けに使う識別子群）</summary>
        public List<object> Route { get; }

        /// <summary>送信先スレーブアドレス</summary>
        public byte AddressSlave { get; }

        /// <summary>優先順位（null は最下位）</summary>
        public int? Priority { get; set; }

        /// <summary>タイムアウト(ミリ秒、null は既定値)</summary>
        public int? Timeout { get; set; }

        /// <summary>リトライ回数（null は既定値）</summary>
        public int? CountRetry { get; set; }

        /// <summary>シーケンスの一時停止パターン</summary>
        public PatternPause PatternPause { get; set; } = PatternPause.None;

        public SettingsSendPacketModbus(List<object> route, byte addressSlave)
        {
            Route = route;
            AddressSlave = addressSlave;
        }
    }
}
