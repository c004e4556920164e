namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// The function codes 0100h and 0106h in the summaries are not the enum values:
    /// TypeActuatorControl is 0 and TypeAxisMotion is 1.
    /// </summary>
    internal enum TypeUnitRealtimeStatus
    {
        // ファンクションコードにより送信要求の種別選択用

        /// <summary>アクチュエータ制御情報用
        /// <para>ファンクションコード：0100h</para>
        /// </summary>
        TypeActuatorControl,

        /// <summary>軸モーション制御情報用
        /// <para>ファンクションコード：0106h</para>
        /// </summary>
        TypeAxisMotion
    };
}
