using System;
using System.ComponentModel;
using TeachingSoftware.Data._95_FunctionMaintenanceInformationMonitor.TypeCon;

namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// Conタイプのコントローラ(IP-Adress＋アドレススレーブ)1台のモニターデータ。
/// どの項目が変わっても PropertyChanged で項目名とコントローラを通知する。
/// </summary>
public class ControllerMonitorData : ControllerMonitorDataCommon
{
    /// <summary>アドレススレーブ</summary>
    public string AddressSlave { get; }

    /// <summary>アクチュエータ状態・リアルタイム</summary>
    public StatusMonitorData StatusMonitorData { get; } = new StatusMonitorData();

    /// <summary>アラーム</summary>
    public AlarmMonitorData AlarmMonitorData { get; } = new AlarmMonitorData();

    /// <summary>メンテナンス情報</summary>
    public MaintenanceMonitorData MaintenanceMonitorData { get; } = new MaintenanceMonitorData();

    /// <summary>MANU/AUTOモード</summary>
    public ManuActionModeMonitorData ManuActionModeMonitorData { get; } = new ManuActionModeMonitorData();

    /// <summary>ロードセル</summary>
    public LoadcellMonitorData LoadcellMonitorData { get; } = new LoadcellMonitorData();

    /// <summary>項目の値が変わった時の通知</summary>
    public event EventHandler<MonitorDataPropertyChangedEventArgs>? PropertyChanged;

    public ControllerMonitorData(string ipAddress, bool isEnableSwitch, string addressSlave)
        : base(ipAddress, isEnableSwitch)
    {
        AddressSlave = addressSlave;
        StatusMonitorData.PropertyChanged += OnItemPropertyChanged;
        AlarmMonitorData.PropertyChanged += OnItemPropertyChanged;
        MaintenanceMonitorData.PropertyChanged += OnItemPropertyChanged;
        ManuActionModeMonitorData.PropertyChanged += OnItemPropertyChanged;
        LoadcellMonitorData.PropertyChanged += OnItemPropertyChanged;
    }

    private void OnItemPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        PropertyChanged?.Invoke(this, new MonitorDataPropertyChangedEventArgs(e.PropertyName ?? string.Empty, IpAddress, AddressSlave));
    }
}
