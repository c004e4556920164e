namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 要求メッセージ-解放の配列内オフセット値.
    /// </summary>
    internal enum OffsetRequestMessageRelease
    {
        /// <summary>
        /// [0]:解放対象者ID.
        /// </summary>
        IdTarget = 0x0000,
    }
}
