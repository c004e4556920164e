namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 保守情報戻り値インデックス
    /// </summary>
    internal enum MaintenanceInformationDataIndex
    {
        /// <summary>
        /// 応答メッセージ種別
        /// </summary>
        Type = 0,
        /// <summary>
        /// データ部
        /// </summary>
        Data = 1
    }
}
