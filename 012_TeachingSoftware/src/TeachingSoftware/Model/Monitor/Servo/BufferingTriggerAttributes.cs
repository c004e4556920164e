using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// バッファリングトリガ属性(選択できるトリガデータ、条件、信号、レジスタ、日時範囲、トリガ前保持数の範囲)
    /// </summary>
    public record BufferingTriggerAttributes
    {
        /// <summary>トリガデータ種別一覧(先頭は None)</summary>
        public ImmutableArray<TypeMonitoringTriggerData> TriggerDatas { get; init; } = ImmutableArray<TypeMonitoringTriggerData>.Empty;
        /// <summary>トリガ前保持数の最小値</summary>
        public uint MinimumPreTriggerRetentionCount { get; init; }
        /// <summary>トリガ前保持数の最大値</summary>
        public uint MaximumPreTriggerRetentionCount { get; init; }
        /// <summary>トリガデータ種別ごとのトリガ条件一覧</summary>
        public Dictionary<TypeMonitoringTriggerData, ImmutableArray<TypeMonitoringTrigger>> Triggers { get; init; } = new();
        /// <summary>時刻トリガの最小日時</summary>
        public DateTime? MinDate { get; init; }
        /// <summary>時刻トリガの最大日時</summary>
        public DateTime? MaxDate { get; init; }
        /// <summary>ダブルワードレジスタ一覧</summary>
        public ImmutableArray<IdMonitoringDoubleWordRegister> DoubleWordRegisters { get; init; } = ImmutableArray<IdMonitoringDoubleWordRegister>.Empty;
        /// <summary>ワードレジスタ一覧</summary>
        public ImmutableArray<IdMonitoringWordRegister> WordRegisters { get; init; } = ImmutableArray<IdMonitoringWordRegister>.Empty;
        /// <summary>PIO入力信号一覧</summary>
        public ImmutableArray<IdSignalInput> SignalInputs { get; init; } = ImmutableArray<IdSignalInput>.Empty;
        /// <summary>PIO出力信号一覧</summary>
        public ImmutableArray<IdSignalOutput> SignalOutputs { get; init; } = ImmutableArray<IdSignalOutput>.Empty;
        /// <summary>マスク入力可否</summary>
        public bool EnableMask { get; init; }
        /// <summary>値入力可否</summary>
        public bool EnableValue { get; init; }
        /// <summary>日時入力可否</summary>
        public bool EnableDate { get; init; }
    }
}
