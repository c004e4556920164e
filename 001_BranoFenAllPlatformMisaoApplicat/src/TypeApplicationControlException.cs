namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 例外種別のコードの範囲.
    /// </summary>
    public enum TypeApplicationControlException
    {
        /// <summary>
        /// パラメータ値取得エラー.
        /// </summary>
        GettingParameter,


        /// <summary>
        /// DB読込エラー.
        /// </summary>
        NotFoundDbFile,
    }
}
