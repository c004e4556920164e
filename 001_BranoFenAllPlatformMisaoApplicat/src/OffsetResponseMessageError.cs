namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 応答メッセージ-error応答の配列内オフセット値.
    /// </summary>
    internal enum OffsetResponseMessageError
    {
        /// <summary>
        /// [0]:エラーコード.
        /// </summary>
        CodeError = 0x0000,


        /// <summary>
        /// [1]:関数履歴情報.
        /// </summary>
        HistoryTargetProcess = 0x0001,


        /// <summary>
        /// [2]:詳細情報スタート位置.
        /// </summary>
        StartInformationDetail = 0x0002,
    }
}
