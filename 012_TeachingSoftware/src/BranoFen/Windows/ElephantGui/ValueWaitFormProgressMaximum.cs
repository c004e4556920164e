namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 待機画面の進捗最大値
    /// </summary>
    internal enum ValueWaitFormProgressMaximum
    {
        /// <summary>進捗表示なし</summary>
        None = 1,

        /// <summary>百分率</summary>
        Percent = 100
    };
}
