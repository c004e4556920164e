namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    ///  アプリケーション制御層ライブラリ クラス- ファイルルートの配列内オフセット値.
    /// </summary>
    internal enum OffsetRequestMessageReserveFile
    {
        /// <summary>
        /// [0]:通過目標指定.
        /// </summary>
        TargetReserve = 0x0000,


        /// <summary>
        /// [1]:対象者ID.
        /// </summary>
        IdTarget = 0x0001,
    }
}
