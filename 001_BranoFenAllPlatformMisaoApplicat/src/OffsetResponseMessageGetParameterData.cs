namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリデータにおける, 応答メッセージ-パラメータデータ取得の配列内オフセット値.
    /// </summary>
    internal enum OffsetResponseMessageGetParameterData
    {
        /// <summary>
        /// [0]:起動時パラメータ..
        /// </summary>
        StartUp = 0x0000,


        /// <summary>
        /// [1]:通常パラメータ.
        /// </summary>
        Normal = 0x0001,
    }
}
