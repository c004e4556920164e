namespace BranoFen.Windows.ElephantGui
{
    internal enum ModeAccelerationDeceleration
    {
        /// <summary>
        /// Acceleration and deceleration curve.
        /// </summary>
        Trapezoid = 0,
        S_Motion = 1,
        PrimaryFilter = 2
    }
}
