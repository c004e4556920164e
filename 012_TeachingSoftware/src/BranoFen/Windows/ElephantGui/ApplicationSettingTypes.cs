namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 表示の文字サイズ
    /// </summary>
    internal enum FontSizeLevel
    {
        Small
    }

    /// <summary>
    /// 位置データの表示形式
    /// </summary>
    internal enum TypeDisplayPositionData
    {
        Standard
    }

    /// <summary>
    /// 子機名称を表示する領域 (the columns of the item-by-area name display table)
    /// </summary>
    internal enum AreaSlaveMachineName
    {
        State,
        Command,
        FileName
    }

    /// <summary>
    /// ユーザーパスワードで保護できる機能: the functions at the Optional access level, whose
    /// password is the user password of the application settings.
    /// </summary>
    internal enum FunctionPasswordSupports
    {
        PositionDataWrite,
        ParameterWrite,
        ParameterInitilizing,
        Restore,
        SettingUserMemo,
        ChangeActuator,
        ChangeFan,
        ClearPairingId,
        DisplayMaintenanceInformationSetting,
        ChangeMaintenanceInformation,
        ClearPressProgram,
        PressProgramWrite,
        RefuelingDateTimeUpdate,
        BrakeInstallState
    }

    /// <summary>
    /// 小数点以下の桁数の判定結果
    /// </summary>
    public enum DecimalPlacesDigitsCheckResult
    {
        /// <summary>桁数が一致</summary>
        Match,
        /// <summary>桁数が超過</summary>
        Over,
        /// <summary>桁数が不足</summary>
        Lack
    }
}
