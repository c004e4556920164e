namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Index into moving time and distance data. Total is at 3, after the three phases.
    /// </summary>
    internal enum IndexMovingTimeDistanceGroupData
    {
        AccelerationTimeDistance = 0,
        UniformTimeDistance = 1,
        DecelerationTimeDistance = 2,
        TotalTimeDistance = 3
    }
}
