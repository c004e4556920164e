namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 吸着站で圧送する際の吸着／解放
    /// </summary>
    internal enum OperateSuctionRelease
    {
        /// <summary>
        /// Release is 0 and Suction is 1.
        /// </summary>
        Release = 0,
        Suction = 1
    }
}
