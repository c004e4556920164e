namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// MANU/AUTOモードモニターの値
/// </summary>
public class ManuActionModeMonitorData : MonitorDataItem
{
    private bool _isStateManu;
    private bool _isModeModbusAction;
    private bool _isEnableSafetySpeed;

    /// <summary>MANUモードか</summary>
    public bool IsStateManu { get => _isStateManu; set => SetProperty(ref _isStateManu, value); }
    /// <summary>Modbus動作モードか</summary>
    public bool IsModeModbusAction { get => _isModeModbusAction; set => SetProperty(ref _isModeModbusAction, value); }
    /// <summary>安全速度が有効か</summary>
    public bool IsEnableSafetySpeed { get => _isEnableSafetySpeed; set => SetProperty(ref _isEnableSafetySpeed, value); }
}
