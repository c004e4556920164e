namespace TeachingSoftware.Data._44_FunctionMonitor.TypeSel;

/// <summary>
/// 軸のメンテナンス情報(総移動回数、総走行距離)。未取得は null。
/// </summary>
public class MaintenanceMonitorDataSel
{
    public uint? TotalMoves { get; set; }
    public uint? TotalMileage { get; set; }
}

/// <summary>
/// 軸のサーボ付加情報(現在速度、指令電流、FB電流、モータ負荷)。未取得は null。
/// </summary>
public class ServoAddMonitorDataSel
{
    public decimal? CurrentVelocity { get; set; }
    public uint? MotorCommandCurrent { get; set; }
    public uint? MotorFeedbackCurrent { get; set; }
    public uint? MotorLoad { get; set; }
}

/// <summary>
/// EC軸(Modbus軸)の状態レジスタの値。未取得は null。
/// </summary>
public class EcAxisStatusMonitorData
{
    public uint? AlarmCode { get; set; }
    public uint? AlarmCodeLast { get; set; }
    public uint? AlarmAddressLast { get; set; }
    public uint? AlarmTimeLast { get; set; }
    public uint? CurrentPosition { get; set; }
    public uint? CurrentVelocity { get; set; }
    public uint? CurrentPressure { get; set; }
    public uint? Current { get; set; }
    public uint? CurrentRipple { get; set; }
    public uint? CurrentMotorRated { get; set; }
    public uint? DeviceStatus { get; set; }
    public uint? DeviceStatus2 { get; set; }
    public uint? ExtendedDeviceStatus { get; set; }
    public uint? SystemStatus { get; set; }
    public uint? NumberStatus { get; set; }
    public uint? OverloadLevel { get; set; }
    public uint? TotalMoves { get; set; }
    public uint? TotalMileage { get; set; }
    public string? SerialCode { get; set; }
    public string? Model { get; set; }
}
