namespace TeachingSoftware.Data._44_FunctionMonitor;

/// <summary>
/// 共通モニタ設定状態定義クラス
/// </summary>
public class ControllerMonitorDataCommon
{
    // ======================================================
    // [ Controller 共通 ]
    // ======================================================

    /// <summary>
    /// モニタ対象のIP-Adress
    /// </summary>
    /// <seealso cref="MonitoringNonSelect.SelectedComboBoxItemIp"/>
    public string IpAddress { get; }

    /// <summary>
    /// IP-AdressのDDLの使用可否フラグ
    /// </summary>
    /// <seealso cref="MonitoringSelect.MonitoringData.IpAddress"/>
    /// <seealso cref="MonitoringNonSelect.MonitoringData.IpAddress"/>
    /// <remarks>
    /// true：使用可能　false：使用不可
    /// </remarks>
    public bool IsEnableSwitch { get; }


    /// <summary>
    /// 共通データ用結果格納クラスのインスタンスを取得するコンストラクタ
    /// </summary>
    /// <param name="ipAddress">モニタ対象のIP-Adress</param>
    /// <seealso cref="IpAddress"/>
    /// <param name="isEnableSwitch">IP-AdressのDDLの使用可否フラグ</param>
    /// <seealso cref="IsEnableSwitch"/>
    public ControllerMonitorDataCommon(
        string ipAddress,
        bool isEnableSwitch)
    {
        // IsEnableSwitch true means the IP address drop-down can be used.
        IpAddress = ipAddress;
        IsEnableSwitch = isEnableSwitch;
    }
}
