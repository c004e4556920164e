namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Index into a position attribute collection, running from 0 to 3.
    /// </summary>
    public enum IndexAttributePosition
    {
        /// <summary>
        /// 位置データ時間フォーマット
        /// </summary>
        FormatDataPosition = 0,
        /// <summary>
        /// 制御モードによる最大データ位置個数
        /// </summary>
        CountMaximumDataPosition = 1,
        /// <summary>
        /// 制御モードによる数値表示桁数
        /// </summary>
        Digits = 2,
        /// <summary>
        /// 変換対象位置データフォーマットリスト
        /// </summary>
        ListFormatPositionDataBaseConvert = 3
    }
}
