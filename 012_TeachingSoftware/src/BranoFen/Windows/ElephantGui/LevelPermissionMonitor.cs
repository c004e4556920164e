namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 権限区分(モニタ)＊＊＊ＲＣではユーザレベル
    /// </summary>
    internal enum LevelPermissionMonitor
    {
        /// <summary>
        /// 通常ユーザ
        /// </summary>
        General = 0,
        /// <summary>
        /// IAI社ユーザ
        /// </summary>
        FenrorexGeneral = 1  //IAI社のみのためRCでは未使用とする
    }
}
