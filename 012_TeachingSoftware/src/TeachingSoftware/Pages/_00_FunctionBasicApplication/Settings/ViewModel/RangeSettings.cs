namespace TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.ViewModel
{
    /// <summary>
    /// 入力範囲（最小値～最大値）
    /// </summary>
    public class SettingRange
    {
        public SettingRange(long minimum, long maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public long Minimum { get; }

        public long Maximum { get; }
    }

    /// <summary>
    /// アプリケーション設定の入力範囲
    /// 値の型の範囲を基本とする（個数・長さの上限はコードに定めがないため最も単純な値）
    /// </summary>
    public class RangeSettings
    {
        public RangeCommunicationSettings RangeCommunication { get; } = new();

        public RangeDataCollectionSettings RangeDataCollection { get; } = new();
    }

    /// <summary>
    /// 通信設定の入力範囲
    /// </summary>
    public class RangeCommunicationSettings
    {
        public SettingRange RangeConnectionDelaySeconds { get; } = new(0, byte.MaxValue);

        public SettingRange RangeUdpSearchStartPort { get; } = new(1, ushort.MaxValue);

        public SettingRange RangeUdpSearchPortCount { get; } = new(1, ushort.MaxValue);

        public SettingRange RangeUdpSearchServerPort { get; } = new(1, ushort.MaxValue);

        public SettingRange RangeItemCountDirectIpAddresses { get; } = new(0, 32);
    }

    /// <summary>
    /// データ収集設定の入力範囲
    /// </summary>
    public class RangeDataCollectionSettings
    {
        public RangeDataCollectionTargetSettings Backup { get; } = new();

        public RangeDataCollectionTargetSettings Monitor { get; } = new();
    }

    /// <summary>
    /// データ収集対象ごとの入力範囲（収集間隔 0 は収集しない）
    /// </summary>
    public class RangeDataCollectionTargetSettings
    {
        public SettingRange RangeCollectionInterval { get; } = new(0, ushort.MaxValue);

        public SettingRange RangeHistoryCount { get; } = new(1, ushort.MaxValue);

        public SettingRange RangeInputLengthSavePath { get; } = new(1, 260);
    }
}
