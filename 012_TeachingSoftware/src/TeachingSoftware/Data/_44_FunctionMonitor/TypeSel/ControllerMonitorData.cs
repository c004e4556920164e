using System;
using System.ComponentModel;

namespace TeachingSoftware.Data._44_FunctionMonitor.TypeSel;

/// <summary>
/// SELタイプのコントローラ(IP-Adress＋ポート番号)1台のモニターデータ:
/// 軸グループ2×軸8の軸状態・メンテナンス・サーボ付加情報と、EC軸16軸の状態。
/// </summary>
public class ControllerMonitorData : ControllerMonitorDataCommon
{
    /// <summary>軸グループ数</summary>
    public const int CountAxisGroup = 2;
    /// <summary>軸グループあたりの軸数</summary>
    public const int CountAxis = 8;
    /// <summary>EC軸数</summary>
    public const int CountAxisEc = 16;

    /// <summary>ポート番号</summary>
    public ushort PortNumber { get; }

    /// <summary>軸状態 [軸グループ, 軸]</summary>
    public AxisStatusMonitorData[,] AxisStatusMonitorData { get; } = new AxisStatusMonitorData[CountAxisGroup, CountAxis];

    /// <summary>メンテナンス情報 [軸グループ, 軸]</summary>
    public MaintenanceMonitorDataSel[,] MaintenanceMonitorData { get; } = new MaintenanceMonitorDataSel[CountAxisGroup, CountAxis];

    /// <summary>サーボ付加情報 [軸グループ, 軸]</summary>
    public ServoAddMonitorDataSel[,] ServoAddMonitorData { get; } = new ServoAddMonitorDataSel[CountAxisGroup, CountAxis];

    /// <summary>EC軸状態 [EC軸]</summary>
    public EcAxisStatusMonitorData[] EcAxisStatusMonitorData { get; } = new EcAxisStatusMonitorData[CountAxisEc];

    /// <summary>値が変わった時の通知</summary>
    public event EventHandler<MonitorDataPropertyChangedEventArgs>? PropertyChanged;

    public ControllerMonitorData(string ipAddress, bool isEnableSwitch, ushort portNumber)
        : base(ipAddress, isEnableSwitch)
    {
        PortNumber = portNumber;
        InitMonitorData();
    }

    /// <summary>
    /// すべての値を未取得に戻す。
    /// </summary>
    public void InitMonitorData()
    {
        for (var group = 0; group < CountAxisGroup; group++)
        {
            for (var axis = 0; axis < CountAxis; axis++)
            {
                if (AxisStatusMonitorData[group, axis] != null)
                {
                    AxisStatusMonitorData[group, axis].PropertyChanged -= OnItemPropertyChanged;
                }
                AxisStatusMonitorData[group, axis] = new AxisStatusMonitorData();
                AxisStatusMonitorData[group, axis].PropertyChanged += OnItemPropertyChanged;
                MaintenanceMonitorData[group, axis] = new MaintenanceMonitorDataSel();
                ServoAddMonitorData[group, axis] = new ServoAddMonitorDataSel();
            }
        }
        for (var axis = 0; axis < CountAxisEc; axis++)
        {
            EcAxisStatusMonitorData[axis] = new EcAxisStatusMonitorData();
        }
    }

    /// <summary>
    /// 値を書き込んだ側が変更を通知する。
    /// </summary>
    /// <param name="propertyName">変更した項目</param>
    public void NotifyPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new MonitorDataPropertyChangedEventArgs(propertyName, IpAddress, PortNumber));
    }

    private void OnItemPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        NotifyPropertyChanged(e.PropertyName ?? string.Empty);
    }
}
