namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// トラブルシューティング機能のロボシリンダ系列の名称と型式グループを表す。
    /// </summary>
    public enum TypeTroubleShootingGroupCode
    {
        /// <summary>
        /// 標準型
        /// </summary>
        Standard,
        /// <summary>
        /// 小型ミニ
        /// </summary>
        Small,
        /// <summary>
        /// 防塵・防水型
        /// </summary>
        WaterDustProof
    };
}
