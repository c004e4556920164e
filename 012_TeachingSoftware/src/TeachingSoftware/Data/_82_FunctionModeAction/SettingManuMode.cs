namespace TeachingSoftware.Data._82_FunctionModeAction
{
    /// <summary>
    /// MANU解除操作クラス
    /// </summary>
    public class SettingManuMode
    {
        /// <summary>
        /// ティーチングモードのラジオボタンが押されているか
        /// </summary>
        public bool IsTeachMode { get; set; } = true;

        /// <summary>
        /// 安全速度のチェックボックスがチェックされているか
        /// </summary>
        public bool IsEnabledSafetySpeed { get; set; } = true;
    }
}
