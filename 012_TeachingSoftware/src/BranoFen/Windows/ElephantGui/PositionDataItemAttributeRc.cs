namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 位置データ属性情報項目：ＲＣ専用
    /// </summary>
    internal enum PositionDataItemAttributeRc
    {
        /// <summary>
        /// RC attribute indexes. Range at 2 is a single item, unlike the four range items for EC.
        /// </summary>
        TypeItemPositionData = 0,
        IdTypeData = 1,
        Range = 2,
    }
}
