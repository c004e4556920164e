namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Index into a recommended plan data set.
    /// </summary>
    internal enum IndexDataPlanRecommend
    {
        Distance = 0,
        AccelerationDeceleration = 1,
        Velocity = 2,
    }
}
