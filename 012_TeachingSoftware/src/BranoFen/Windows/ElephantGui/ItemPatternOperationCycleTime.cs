namespace BranoFen.Windows.ElephantGui
{
    internal enum ItemPatternOperationCycleTime
    {
        /// <summary>
        /// Column indexes for the cycle time pattern.
        /// </summary>
        Number = 0,
        LoadTransported = 1,
        Position = 2,
        Velocity = 3,
        Acceleration = 4,
        Deceleration = 5,
        WidthPositioning = 6,
        ModeAccelerationDeceleration = 7,
        TypeCoordinate = 8,
        NumberGainSet = 9,
        TimeWait = 10
    }
}
