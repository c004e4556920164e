namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 接続状態（経路・子機）. OffLine is 0, so an unset status reads as off line.
    /// </summary>
    public enum StatusConnection
    {
        /// <summary>オフライン</summary>
        OffLine,
        /// <summary>オンライン</summary>
        OnLine,
        /// <summary>接続失敗</summary>
        ConnectionFailure
    }
}
