namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 位置表示の単位
    /// </summary>
    internal enum UnitPositionDisplay
    {
        /// <summary>mm</summary>
        Mm,

        /// <summary>パルス</summary>
        Pulse,

        /// <summary>度</summary>
        Degree
    };
}
