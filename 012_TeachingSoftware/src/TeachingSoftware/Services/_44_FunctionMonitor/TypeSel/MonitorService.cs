using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Ctrl.Function;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using ControllerMonitorData = TeachingSoftware.Data._44_FunctionMonitor.TypeSel.ControllerMonitorData;

namespace TeachingSoftware.Services._44_FunctionMonitor.TypeSel;

/// <summary>
/// 全軸モニターの1周期が終わった通知
/// </summary>
public class CompletedMonitorEventArgsSel : EventArgs
{
    /// <summary>コントローラのIP-Adress</summary>
    public string IpAddress { get; }

    public CompletedMonitorEventArgsSel(string ipAddress)
    {
        IpAddress = ipAddress;
    }
}

/// <summary>
/// SELタイプのコントローラ1台の全軸モニター。SELコントローラライブラリの全軸モニターを1周期
/// 実行し、通知された軸状態・サーボ付加情報・メンテナンス情報・EC軸レジスタをコントローラモニター
/// データに書き込み、周期が終わると CompletedMonitor を通知する。
/// </summary>
public class MonitorService
{
    /// <summary>全軸モニターの周期[ms]</summary>
    private const int IntervalMonitorAllAxes = 500;

    private readonly ControllerMonitorDataManager _controllerMonitorDataManager;
    private readonly string _ipAddress;
    private ControlSelManager? _controlSelManager;

    /// <summary>全軸モニターの1周期が終わった時の通知</summary>
    public event EventHandler<CompletedMonitorEventArgsSel>? CompletedMonitor;

    public MonitorService(ControllerMonitorDataManager controllerMonitorDataManager, string ipAddress)
    {
        _controllerMonitorDataManager = controllerMonitorDataManager;
        _ipAddress = ipAddress;
    }

    /// <summary>
    /// 全軸モニターを1周期開始する。接続していないコントローラでは何もしない。
    /// </summary>
    public void StartAllAxesMonitor()
    {
        _controlSelManager = SelCtrlManager.Instance.GetControlSel(_ipAddress);
        if (_controlSelManager == null)
        {
            return;
        }
        RejectEvents(_controlSelManager.FuncAxisOpe);
        var funcAxisOpe = _controlSelManager.FuncAxisOpe;
        funcAxisOpe.RegistEventNoticeInfoAxisMonitor(Notice_InfoAxisMonitor);
        funcAxisOpe.RegistEventNoticeInfoServoAddData(Notice_InfoServoAddData);
        funcAxisOpe.RegistEventNoticeInfoDataMaintenance(Notice_InfoDataMaintenance);
        funcAxisOpe.RegistEventNoticeInfoEcAxisMonitor(Notice_InfoEcAxisMonitor);
        funcAxisOpe.RegistEventNoticedCompleteMonitorAllAxes(Noticed_CompleteMonitorAllAxes);
        funcAxisOpe.StartMonitorAllAxes(IntervalMonitorAllAxes);
    }

    /// <summary>
    /// 全軸モニターを停止する。
    /// </summary>
    public void StopAllAxesMonitor()
    {
        if (_controlSelManager == null)
        {
            return;
        }
        _controlSelManager.FuncAxisOpe.StopMonitorAllAxes();
        RejectEvents(_controlSelManager.FuncAxisOpe);
    }

    private void RejectEvents(IFunctionAxisOperate funcAxisOpe)
    {
        funcAxisOpe.RejectEventNoticeInfoAxisMonitor(Notice_InfoAxisMonitor);
        funcAxisOpe.RejectEventNoticeInfoServoAddData(Notice_InfoServoAddData);
        funcAxisOpe.RejectEventNoticeInfoDataMaintenance(Notice_InfoDataMaintenance);
        funcAxisOpe.RejectEventNoticeInfoEcAxisMonitor(Notice_InfoEcAxisMonitor);
        funcAxisOpe.RejectEventNoticedCompleteMonitorAllAxes(Noticed_CompleteMonitorAllAxes);
    }

    private ControllerMonitorData? GetMonitorData()
        => _controllerMonitorDataManager.GetListSelControllerMonitorData().FirstOrDefault(d => d.IpAddress == _ipAddress);

    /// <summary>
    /// 軸グループ番号(1～)と軸番号(1～)を配列の添字にする。範囲外は false。
    /// </summary>
    private static bool TryGetIndex(byte noGroup, int noAxis, out int group, out int axis)
    {
        group = noGroup - 1;
        axis = noAxis - 1;
        return 0 <= group && group < ControllerMonitorData.CountAxisGroup && 0 <= axis && axis < ControllerMonitorData.CountAxis;
    }

    private void Notice_InfoAxisMonitor(object? sender, NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>> e)
    {
        var monitorData = GetMonitorData();
        if (monitorData == null)
        {
            return;
        }
        foreach (var (noAxis, status) in e.Data.Value)
        {
            if (TryGetIndex(e.Data.Key, noAxis, out var group, out var axis))
            {
                var data = monitorData.AxisStatusMonitorData[group, axis];
                data.CurrentPosition = status.CurrentPosition;
                data.ErrCodeAxis = status.ErrCodeAxis;
                data.IsServoOn = status.IsServoOn;
                data.CodeErrorSlaveAxis = status.CodeErrorSlaveAxis;
                data.NumberUserErrorAxis = status.NumberUserErrorAxis;
            }
        }
    }

    private void Notice_InfoServoAddData(object? sender, NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoServoAddData>>> e)
    {
        var monitorData = GetMonitorData();
        if (monitorData == null)
        {
            return;
        }
        foreach (var (noAxis, servo) in e.Data.Value)
        {
            if (TryGetIndex(e.Data.Key, noAxis, out var group, out var axis))
            {
                var data = monitorData.ServoAddMonitorData[group, axis];
                data.MotorLoad = servo.MotorLoad;
                data.MotorCommandCurrent = servo.MotorCommandCurrent;
                data.MotorFeedbackCurrent = servo.MotorFeedbackCurrent;
            }
        }
        monitorData.NotifyPropertyChanged(nameof(ControllerMonitorData.ServoAddMonitorData));
    }

    private void Notice_InfoDataMaintenance(object? sender, NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>> e)
    {
        var monitorData = GetMonitorData();
        if (monitorData == null)
        {
            return;
        }
        foreach (var (noAxis, maintenance) in e.Data.Value)
        {
            if (TryGetIndex(e.Data.Key, noAxis, out var group, out var axis))
            {
                var data = monitorData.MaintenanceMonitorData[group, axis];
                data.TotalMoves = maintenance.TotalMoves;
                data.TotalMileage = maintenance.TotalMileage;
            }
        }
        monitorData.NotifyPropertyChanged(nameof(ControllerMonitorData.MaintenanceMonitorData));
    }

    private void Notice_InfoEcAxisMonitor(object? sender, NoticeInfoMonitorEventArgs<KeyValuePair<byte, InfoEcAxisMonitor>> e)
    {
        var monitorData = GetMonitorData();
        var register = e.Data.Value;
        var index = register.NoAxisEc - 1;
        if (monitorData == null || index < 0 || ControllerMonitorData.CountAxisEc <= index)
        {
            return;
        }
        var data = monitorData.EcAxisStatusMonitorData[index];
        // Each Modbus register of the EC axis goes to the value of the same name.
        switch (register.TypeModbus)
        {
            case TypeModbusRegister.ALMC: data.AlarmCode = register.Value; break;
            case TypeModbusRegister.PNOW: data.CurrentPosition = register.Value; break;
            case TypeModbusRegister.VNOW: data.CurrentVelocity = register.Value; break;
            case TypeModbusRegister.CNOW: data.Current = register.Value; break;
            case TypeModbusRegister.MCUR: data.CurrentMotorRated = register.Value; break;
            case TypeModbusRegister.CRPL: data.CurrentRipple = register.Value; break;
            case TypeModbusRegister.OLLV: data.OverloadLevel = register.Value; break;
            case TypeModbusRegister.TLMC: data.TotalMoves = register.Value; break;
            case TypeModbusRegister.ODOM: data.TotalMileage = register.Value; break;
            case TypeModbusRegister.STAT: data.SystemStatus = register.Value; break;
            case TypeModbusRegister.DSS2: data.DeviceStatus2 = register.Value; break;
            case TypeModbusRegister.DSSE: data.ExtendedDeviceStatus = register.Value; break;
            case TypeModbusRegister.NOST: data.NumberStatus = register.Value; break;
            case TypeModbusRegister.PRES: data.CurrentPressure = register.Value; break;
            case TypeModbusRegister.ALA0: data.AlarmAddressLast = register.Value; break;
            case TypeModbusRegister.ALC0: data.AlarmCodeLast = register.Value; break;
            case TypeModbusRegister.ALT0: data.AlarmTimeLast = register.Value; break;
        }
        monitorData.NotifyPropertyChanged(nameof(ControllerMonitorData.EcAxisStatusMonitorData));
    }

    private void Noticed_CompleteMonitorAllAxes(object? sender, EventArgs e)
    {
        CompletedMonitor?.Invoke(this, new CompletedMonitorEventArgsSel(_ipAddress));
    }
}
