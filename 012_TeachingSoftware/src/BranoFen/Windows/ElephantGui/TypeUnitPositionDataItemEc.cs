namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// EC独自のポジションデータ項目を表す
    /// </summary>
    internal enum TypeUnitPositionDataItemEc
    {
        /// <summary>
        /// 標準の項目単位
        /// </summary>
        Default,

        /// <summary>
        /// 速度、加減速度などを割合で指定する項目単位
        /// </summary>
        Percent
    };
}
