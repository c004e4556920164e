namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// ＰＩＯ操作：ロボポンプ系
    /// </summary>
    internal enum PatternPioRoboPump
    {
        /// <summary>
        /// Values 0 to 2 are the PIO patterns.
        /// </summary>
        Pattern0 = 0,//動力ＯＦＦ　（警報をクリア後、動力伝達入力を防止）
        Pattern1 = 1,//警報が発生中であるならばも動力を入れる
        Pattern2 = 2//強制押付け開始時のみサーボオンする
    }
}
