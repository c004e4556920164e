namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Row indexes for the collision detection grid. Row 0 holds the transfer value and rows 1 to 3
    /// hold the settings.
    /// </summary>
    internal enum IndexRowItemSettingCollisionDetection
    {
        /// <summary>
        /// 転写値（感度）
        /// </summary>
        TransferValue= 0,
        /// <summary>
        /// 設定１
        /// </summary>
        NumberSet1 = 1,
        /// <summary>
        /// 設定２
        /// </summary>
        NumberSet2 = 2,
        /// <summary>
        /// 設定３
        /// </summary>
        NumberSet3 = 3
    }
}
