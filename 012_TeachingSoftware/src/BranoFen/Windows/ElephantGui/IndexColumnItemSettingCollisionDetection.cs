namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Column indexes for the collision detection settings grid, from 0 to 5 in display order.
    /// </summary>
    internal enum IndexColumnItemSettingCollisionDetection
    {
        /// <summary>
        /// NO.
        /// </summary>
        Number = 0,
        /// <summary>
        /// 衝突判定時情報（電流値）
        /// </summary>
        CollisionJudgmentCurrentValue = 1,
        /// <summary>
        /// 衝突判定時情報（距離判定値）
        /// </summary>
        CollisionJudgmentDistance = 2,
        /// <summary>
        /// 判定時間
        /// </summary>
        CollisionDetectionTime = 3,
        /// <summary>
        /// 衝突検出時反転動作位置番号
        /// </summary>
        CollisionDetectionReversalOperationPositionNumber = 4,
        /// <summary>
        /// 転写値反映
        /// </summary>
        TransferValueReflection = 5,
    }
}
