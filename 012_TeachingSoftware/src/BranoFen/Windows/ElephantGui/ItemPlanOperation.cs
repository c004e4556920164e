namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 制御計画：速度計画値
    /// </summary>
    internal enum ItemPlanOperation
    {
        /// <summary>
        /// Speed plan phases. Total is 3, after the three phases.
        /// </summary>
        Acceleration = 0,
        ConstantVelocity = 1,
        Deceleration = 2,
        Total = 3
    }
}
