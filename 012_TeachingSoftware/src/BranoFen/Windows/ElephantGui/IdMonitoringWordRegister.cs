namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Word monitoring register indexes. No member has an explicit value, so each number is its
    /// position in the list, from DSS1 = 0 to PPCT = 20. Inserting or reordering members changes
    /// every index after that point.
    /// </summary>
    public enum IdMonitoringWordRegister
    {
        /// <summary>
        /// スレーブハードウェア状態
        /// </summary>
        DSS1,
        /// <summary>
        /// スレーブハードウェア詳細状態
        /// </summary>
        DSS2,
        /// <summary>
        /// シフト点検状態詳細1
        /// </summary>
        DSSE,
        /// <summary>
        /// 移動状態
        /// </summary>
        POSS,
        /// <summary>
        /// ゾーン信号
        /// </summary>
        ZONS,
        /// <summary>
        /// 外部入力信号フィジカル状態
        /// </summary>
        DIPM,
        /// <summary>
        /// 外部出力信号フィジカル状態
        /// </summary>
        DOPM,
        /// <summary>
        /// PIO信号
        /// </summary>
        SIPM,
        /// <summary>
        /// 応答可能状態
        /// </summary>
        SSSE,
        /// <summary>
        /// 代行状態
        /// </summary>
        DRG1,
        /// <summary>
        /// 代行対象
        /// </summary>
        DRG2,
        /// <summary>
        /// 代行点検状態詳細1
        /// </summary>
        DRGE,
        /// <summary>
        /// 代行代表状態
        /// </summary>
        POSR,
        /// <summary>
        /// シフト点検状態詳細2
        /// </summary>
        SRGE,
        /// <summary>
        /// 供給電源状態シフト
        /// </summary>
        SPOW,
        /// <summary>
        /// 供給電源状態代行
        /// </summary>
        DPOW,
        /// <summary>
        /// 供給電源状態
        /// </summary>
        PPOW,
        /// <summary>
        /// SLAVEコントロールフラグ
        /// </summary>
        CTLF,
        /// <summary>
        /// 圧送プログラム状態
        /// </summary>
        PPST,
        /// <summary>
        /// 圧送ジョブ番号
        /// </summary>
        PPJD,
        /// <summary>
        /// 圧送代行コントロールフラグ
        /// </summary>
        PPCT,
    }
}
