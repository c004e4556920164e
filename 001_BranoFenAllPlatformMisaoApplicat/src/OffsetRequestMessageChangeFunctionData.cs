namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 要求メッセージ-置換の配列内オフセット値.
    /// </summary>
    internal enum OffsetRequestMessageChangeFunctionData
    {
        /// <summary>
        /// [0]:オプション1.
        /// </summary>
        option1 = 0x00000000,


        /// <summary>
        /// [1]:置換前子機アドレス.
        /// </summary>
        AddressSlaveBefore = 0x00000001,


        /// <summary>
        /// [2]:置換後子機アドレス.
        /// </summary>
        AddressSlaveAfter = 0x00000002,
    }
}
