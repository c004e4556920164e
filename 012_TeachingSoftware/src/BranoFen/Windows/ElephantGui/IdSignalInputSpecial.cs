namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Special input signals. Values 5 and 6 are not used. Rsv is 0xFF and is placed first only by
    /// declaration; it still lies outside the 0 to 15 range of the other members.
    /// </summary>
    public enum IdSignalInputSpecial
    {
        /// <summary>
        /// Reserved
        /// </summary>
        Rsv = 0xFF,

        /// <summary>
        /// リミットセンサ
        /// </summary>
        Ls = 0,
        /// <summary>
        /// 現在位置ラッチ要求
        /// </summary>
        Crep = 1,
        /// <summary>
        /// 原点確認
        /// </summary>
        Ot = 2,
        /// <summary>
        /// オルゴリズム生成
        /// </summary>
        Hmck = 3,
        /// <summary>
        /// 位置決め完了
        /// </summary>
        Blct = 4,
        /// <summary>
        /// アクティブ信号
        /// </summary>
        Enbl = 7,
        /// <summary>
        /// モード切替
        /// </summary>
        Mdsw = 8,
        /// <summary>
        /// ティーチング機能切替
        /// </summary>
        Ptsw = 9,
        /// <summary>
        /// 動力停止
        /// </summary>
        Fane = 10,
        /// <summary>
        /// システム停止
        /// </summary>
        Sdwn = 11,
        /// <summary>
        /// STROKE END（後退端）
        /// </summary>
        Pp = 12,
        /// <summary>
        /// ＋側ソフトリミット範囲外
        /// </summary>
        Swjp = 13,
        /// <summary>
        /// STROKE END（前進端）
        /// </summary>
        Np = 14,
        /// <summary>
        /// －側ソフトリミット範囲外
        /// </summary>
        Swjm = 15,
    }
}
