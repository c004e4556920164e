namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 製造番号インデックス
    /// </summary>
    public enum IndexIndividual
    {
        /// <summary>
        /// 法定検査完了年月 (BCD 4桁)
        /// </summary>
        DateInspection = 0,

        /// <summary>
        /// 製造番号個別部 (ASCⅡ 5桁)
        /// </summary>
        CodeSerialActuator = 1,

        /// <summary>
        /// 予備領域 (spare reagion) (ASCⅡ 4桁)
        /// </summary>
        NumberSlider = 2,
        
        /// <summary>
        /// スレーブファシリティ搭載ファンクション (ASCⅡ 1桁)
        /// </summary>
        VersionFunction = 3,

        /// <summary>
        /// SLAVE製品型式 (ASCⅡ 40桁)
        /// </summary>
        ModelActuator = 4
    }
}
