namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 要求メッセージ-要求中断の配列内オフセット値.
    /// </summary>
    internal enum OffsetRequestMessageAbortFunctionData
    {
        /// <summary>
        /// [0]:子機アドレスリスト.
        /// </summary>
        ListAddressSlave = 0x00,
    }
}
