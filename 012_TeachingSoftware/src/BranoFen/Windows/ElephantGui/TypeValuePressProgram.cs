namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// プレスプログラムの値の種別
    /// </summary>
    public enum TypeValuePressProgram
    {
        /// <summary>未定義</summary>
        Undefined,

        /// <summary>位置</summary>
        Position,

        /// <summary>負荷</summary>
        Load,

        /// <summary>速度</summary>
        Velocity,

        /// <summary>加速度</summary>
        Acceleration,

        /// <summary>有効無効</summary>
        StatusEnabled,

        /// <summary>時間</summary>
        Time
    };
}
