namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 応答メッセージ-領域状況取得の配列内オフセット値.
    /// </summary>
    internal enum OffsetResponseMessageGetAreaStatus
    {
        /// <summary>
        /// [0~]:処理対象者ID_APP.
        /// </summary>
        IdTargetList = 0x0000,
    }
}
