namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 位置データ属性情報項目：ＥＣ専用
    /// </summary>
    internal enum PositionDataItemAttributeEc
    {
        /// <summary>
        /// Attribute item indexes for EC. The RC counterpart has only 0 to 2.
        /// </summary>
        TypeItemPositionData = 0,
        IdTypeData = 1,
        CanWrite = 2,
        RangeUnitSi = 3,
        RangeUnitPercent = 4,
        RangeRecommendedUnitSi = 5,
        RangeRecommendedUnitPercent = 6
    }
}
