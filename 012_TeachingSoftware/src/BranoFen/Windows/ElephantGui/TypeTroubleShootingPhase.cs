namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 異常診断ステップを指示する。
    /// </summary>
    internal enum TypeTroubleShootingPhase
    {
        /// <summary>
        /// 設備状態確認
        /// </summary>
        CheckFacilityStatus,
        /// <summary>
        /// 状態確認
        /// </summary>
        CheckStatus,
        /// <summary>
        /// 症状確認（共通）
        /// </summary>
        General,
        /// <summary>
        /// 要因分類
        /// </summary>
        FactorClassification,
        /// <summary>
        /// 要因分類（特殊）
        /// </summary>
        FactorClassificationSpecial,
        /// <summary>
        /// 要因分類応急処置法
        /// </summary>
        Approach,
        /// <summary>
        /// 製造番号 照合と応急処置法
        /// </summary>
        ProductNumberComparison,
        /// <summary>
        /// 絶対値リセット
        /// </summary>
        AbsoluteReset
    };
}
