namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 圧送プログラムの設定
    /// </summary>
    internal enum PressSetting
    {
        /// <summary>
        /// Positioning is 0. Values 1 to 3 select pressing on the outward path, the return path or
        /// both.
        /// </summary>
        Positioning = 0,
        PressOutward =1,
        PressReturnPath=2,
        PressBoth=3
    }
}
