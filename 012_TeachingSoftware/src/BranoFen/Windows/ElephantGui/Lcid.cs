namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// マシン ローカル識別子
    /// </summary>
    internal enum Lcid
    {
        /// <summary>
        /// 日本語
        /// </summary>
        Japanese = 1041,
        /// <summary>
        /// 英語
        /// </summary>
        English =  1033,
        /// <summary>
        /// ドイツ語
        /// </summary>
        German  =  1031,
        /// <summary>
        /// 中国語 -（簡体）
        /// </summary>
        Chinese =  2052
    }
}
