namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// オフボードチューニング機能の比較表示単位/ログ波形グループ 選択
    /// </summary>
    internal enum TypeTargetSelect
    {
        /// <summary>
        /// 全軸　（軸間干渉確認）
        /// </summary>
        AllUnit,

        /// <summary>
        /// 選択軸
        /// </summary>
        SingleUnit
    };
}
