namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 動作パターン（Diで指定可能）
    /// </summary>
    public enum ModePressProgram
    {
        /// <summary>
        /// NotSetting = -1 is separate from Invalid = 0. Values 1 to 9 are the selectable patterns.
        /// </summary>
        NotSetting = -1,
        Invalid    =  0,
        ControlVelocityStopPosition     =  1, //第１押当物に押付等／位置決め幅指定で「押付」時で速度コントロールパターン(停止位置指定　高圧Version)
        ControlVelocityStopDistance     =  2, //第１押当物に押付等／位置決め幅指定で「押付」時で速度コントロールパターン(距離指定　高圧Version)
        ControlVelocityStopLoad         =  3, //第１押当物に押付等／位置決め幅指定で「押付」時で速度コントロールパターン(圧力指定　高圧Version)
        ControlVelocityStopIncrementalLoad = 4, //第１押当物に押付等／位置決め幅指定で「押付」時で速度コントロールパターン(圧力引き込み指定　高圧Version)
        ControlPowerStopPosition1       =  5, //第１押当物に押付等／位置決め幅指定で「押付」時で急加速力優先パターン(停止位置指定　距離指定　高圧Version)
        ControlPowerStopDistance        =  6, //第１押当物に押付等／位置決め幅指定で「押付」時で急加速力優先パターン(距離指定　高圧Version)
        ControlPowerStopLoad            =  7, //第１押当物に押付等／位置決め幅指定で「押付」時で急加速力優先パターン(圧力指定　高圧Version)
        ControlPowerStopIncrementalLoad =  8, //第１押当物に押付等／位置決め幅指定で「押付」時で急加速力優先パターン(圧力引き込み指定　高圧Version)
        ControlPowerStopPosition2       =  9, //第１押当物に押付等／位置決め幅指定で「押付」時で急加速力優先パターン(停止位置指定　停止位置指定　高圧Version)
    }
}
