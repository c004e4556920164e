namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 要求メッセージ-取得の配列内オフセット値.
    /// </summary>
    internal enum OffsetRequestMessageGet
    {
        /// <summary>
        /// [0]:16進数表記（16進数=0x01, 10進数=0x00）.
        /// </summary>
        IsHexadecimal = 0x00,
    }
}
