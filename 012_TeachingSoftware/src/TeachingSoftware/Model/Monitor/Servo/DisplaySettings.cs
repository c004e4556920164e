namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// 表示設定(速度単位、電流フォーマット、補助目盛線、トリガ線)
    /// </summary>
    public record DisplaySettings
    {
        /// <summary>速度単位</summary>
        public SpeedUnit SpeedUnit { get; init; } = SpeedUnit.Mm;
        /// <summary>電流フォーマット</summary>
        public CurrentFormat CurrentFormat { get; init; } = CurrentFormat.CurrentValue;
        /// <summary>補助目盛線を表示する</summary>
        public bool IsShowSubGridLines { get; init; }
        /// <summary>トリガ線を表示する</summary>
        public bool IsShowTriggerLine { get; init; }
    }
}
