namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 距離の単位
    /// </summary>
    internal enum UnitDistance
    {
        /// <summary>mm</summary>
        MilliMeter,

        /// <summary>m</summary>
        Meter,

        /// <summary>km</summary>
        KiloMeter
    };
}
