namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Parts of an input range written as "minimum:precision:offset" (maximum = minimum + precision × offset).
    /// </summary>
    internal enum IndexParameterRangeWithOffset
    {
        /// <summary>最小値</summary>
        Minimum = 0,
        /// <summary>精度</summary>
        Precision = 1,
        /// <summary>オフセット</summary>
        Offset = 2,
    }
}
