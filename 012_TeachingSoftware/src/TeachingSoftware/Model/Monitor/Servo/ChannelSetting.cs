namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// チャンネル設定
    /// </summary>
    /// <param name="Channel">チャンネル</param>
    /// <param name="Data">計測データ種別</param>
    /// <param name="IsChecked">計測チェック</param>
    public record ChannelSetting(int Channel, BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeMonitoringData Data, bool IsChecked);
}
