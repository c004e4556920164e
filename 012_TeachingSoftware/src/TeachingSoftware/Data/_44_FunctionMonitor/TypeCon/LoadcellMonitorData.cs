namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// ロードセルモニターの値
/// </summary>
public class LoadcellMonitorData : MonitorDataItem
{
    private bool _isConnect;
    private bool _isEnable;
    private bool _isCalibrationComplete;
    private double? _currentLoad;

    /// <summary>ロードセル接続</summary>
    public bool IsConnect { get => _isConnect; set => SetProperty(ref _isConnect, value); }
    /// <summary>ロードセル有効</summary>
    public bool IsEnable { get => _isEnable; set => SetProperty(ref _isEnable, value); }
    /// <summary>キャリブレーション完了</summary>
    public bool IsCalibrationComplete { get => _isCalibrationComplete; set => SetProperty(ref _isCalibrationComplete, value); }
    /// <summary>現在荷重</summary>
    public double? CurrentLoad { get => _currentLoad; set => SetProperty(ref _currentLoad, value); }
}
