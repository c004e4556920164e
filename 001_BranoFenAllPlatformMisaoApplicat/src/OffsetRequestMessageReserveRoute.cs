namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    ///  アプリケーション制御層ライブラリ クラス- 子機ルートの配列内オフセット値.
    /// </summary>
    internal enum OffsetRequestMessageReserveRoute
    {
        /// <summary>
        /// [0]:通過目標指定.
        /// </summary>
        TargetReserve = 0x0000,
    }
}
