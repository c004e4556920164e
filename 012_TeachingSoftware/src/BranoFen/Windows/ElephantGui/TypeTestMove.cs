namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// オフボードチューニング機能の試運転方法
    /// </summary>
    internal enum TypeTestMove
    {
        /// <summary>
        /// JOGで動作
        /// </summary>
        Jog,

        /// <summary>
        /// ポジション移動
        /// </summary>
        PositionMove,

        /// <summary>
        /// 簡易プログラムで動作する
        /// </summary>
        SimpleProgram,

        /// <summary>
        /// 選択しないで移行する
        /// </summary>
        None
    };
}
