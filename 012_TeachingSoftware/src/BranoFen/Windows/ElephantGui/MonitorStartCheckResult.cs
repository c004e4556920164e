namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 開始時チェック結果
    /// </summary>
    internal enum MonitorStartCheckResult
    {
        /// <summary>
        /// NonSupport means the check was not run. It does not mean pass or fail.
        /// </summary>
        Ok,//オンライン可
        Ng,//オンライン不可
        NonSupport,//機能未サポートのため未判定
    }
}
