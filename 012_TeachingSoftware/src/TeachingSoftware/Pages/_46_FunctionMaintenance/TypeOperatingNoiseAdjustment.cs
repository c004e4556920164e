namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    /// <summary>
    /// 運転時騒音調整：機器の属性の種別（NotUsed・AdjustmentOnly、大文字小文字を区別せずに読む）と、フォームの表示（Simple・Detail）
    /// </summary>
    public enum TypeOperatingNoiseAdjustment
    {
        /// <summary>調整なしで設定できる</summary>
        NotUsed,
        /// <summary>警告を確認してから設定する</summary>
        AdjustmentOnly,
        /// <summary>簡易設定の表示</summary>
        Simple,
        /// <summary>詳細設定の表示</summary>
        Detail,
    }
}
