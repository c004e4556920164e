namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// カスタムフィールド表示設定：位置データ表示項目
    /// </summary>
    internal enum ItemDisplayCustomPosition
    {
        /// <summary>
        /// Values 0 to 9 are indexes of the display items.
        /// </summary>
        ModeAccelerationDeceleration = 0,
        Threshold = 1,
        ModeStop = 2,
        SignalPositionZone = 3,
        LoadTransport = 4,
        NumberGainSet = 5,
        Connection = 6,
        ControlDamping = 7,
        PositionData = 8,
        CollisionDetection = 9,
    }
}
