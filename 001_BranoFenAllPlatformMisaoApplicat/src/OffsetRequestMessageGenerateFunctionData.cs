namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 要求メッセージ-生成の配列内オフセット値.
    /// </summary>
    internal enum OffsetRequestMessageGenerateFunctionData
    {
        /// <summary>
        /// [0]:接続機器情報
        /// </summary>
        InformationMachineConnected = 0x00,
    }
}
