using System;
using System.Collections.Generic;
using System.Linq;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Data._44_FunctionMonitor.TypeSel;

namespace TeachingSoftware.Data._44_FunctionMonitor;

/// <summary>
/// コントローラモニターデータを一元管理するマネージャー
/// </summary>
public class ControllerMonitorDataManager
{
    /// <summary>
    /// Con entries are keyed by IP address plus slave address, and Sel entries by IP address plus
    /// port. The two lists are independent.
    /// </summary>
    private List<TypeCon.ControllerMonitorData> _conMonitorDatas = [];
    private List<TypeSel.ControllerMonitorData> _selMonitorDatas = [];

    /// <summary>
    /// Only the Con list operations take this lock. The Sel list methods run without it.
    /// </summary>
    private readonly object _lock = new();

    /// <summary>
    /// プロパティ変更時に通知するイベント
    /// </summary>
    public event EventHandler<TypeCon.MonitorDataPropertyChangedEventArgs> PropertyChangedCon;

    /// <summary>
    /// プロパティ変更時に通知するイベント
    /// </summary>
    public event EventHandler<TypeSel.MonitorDataPropertyChangedEventArgs> PropertyChangedSel;

    // ----------------------------------------------------------
    // 登録・取得
    // ----------------------------------------------------------
    /// <summary>
    /// コントローラモニターデータを登録する
    /// </summary>
    /// <param name="ipAddress">IP-Adress</param>
    /// <param name="isEnableSwitch">IP-AdressのDDLの使用可否フラグ</param>
    /// <param name="addressSlave">アドレススレーブ</param>
    public void RegisterControllerMonitorData(
        string ipAddress,
        bool isEnableSwitch,
        string addressSlave)
    {
        lock (_lock)
        {
            // Re-entering the same lock from the lookup is allowed, because C# Monitor locks are
            // reentrant.
            var monitorData = GetControllerMonitorData(ipAddress, addressSlave);

            // A duplicate registration is ignored. The existing entry keeps its original
            // isEnableSwitch value.
            if (monitorData is null)
            {
                monitorData = new TypeCon.ControllerMonitorData(ipAddress, isEnableSwitch, addressSlave);
                // The manager subscribes here and re-raises the change as PropertyChangedCon.
                monitorData.PropertyChanged += OnPropertyChangedCon;

                _conMonitorDatas.Add(monitorData);
            }
        }
    }

    /// <summary>
    /// コントローラモニターデータリストを取得する
    /// </summary>
    public List<TypeCon.ControllerMonitorData> GetListConControllerMonitorData()
    {
        // This returns the live internal list and not a copy. Iterating it while another thread
        // registers or removes entries can throw.
        return _conMonitorDatas;
    }

    /// <summary>
    /// コントローラモニターデータを取得する
    /// </summary>
    /// <param name="ipAddress">IP-Adress</param>
    /// <param name="addressSlave">アドレススレーブ</param>
    public TypeCon.ControllerMonitorData GetControllerMonitorData(string ipAddress, string addressSlave)
    {
        TypeCon.ControllerMonitorData monitorData = null;
        lock (_lock)
        {
            // Matching uses ordinal string equality on both keys, and the first match wins.
            monitorData = _conMonitorDatas.FirstOrDefault(c => c.IpAddress == ipAddress && c.AddressSlave == addressSlave);
        }
        return monitorData;
    }

    /// <summary>
    /// コントローラモニターデータを削除する
    /// </summary>
    /// <param name="ipAddress">IP-Adress</param>
    /// <param name="addressSlave">アドレススレーブ</param>
    public void RemoveControllerMonitorData(string ipAddress, string addressSlave)
    {
        lock (_lock)
        {
            var md = _conMonitorDatas.FirstOrDefault(c => c.IpAddress == ipAddress && c.AddressSlave == addressSlave);

            if (md != null)
            {
                // The handler attached at registration is not detached here, so a removed entry
                // can still raise PropertyChangedCon.
                _conMonitorDatas.Remove(md);
            }
        }
    }

    /// <summary>
    ///  コントローラモニターデータの状態を初期化する
    /// </summary>
    public void ClearControllerMonitorDataCon()
    {
        lock (_lock)
        {
            // Clear also leaves the handlers attached to the removed entries.
            _conMonitorDatas.Clear();
        }
    }

    // プロパティ変更時に通知
    private void OnPropertyChangedCon(object sender, TypeCon.MonitorDataPropertyChangedEventArgs e)
    {
        // The sender is the monitor data object that changed, not this manager.
        PropertyChangedCon?.Invoke(sender, e);
    }

    /// <summary>
    /// コントローラモニターデータを登録する
    /// </summary>
    /// <param name="ipAddress">IP-Adress</param>
    /// <param name="isEnableSwitch">IP-AdressのDDLの使用可否フラグ</param>
    /// <param name="portNumber">ポート番号</param>
    public void RegisterControllerMonitorData(string ipAddress, bool isEnableSwitch, ushort portNumber)
    {
        var monitorData = GetControllerMonitorData(ipAddress, portNumber);

        if (monitorData == null)
        {
            // A new entry is created only when no entry matches the IP address and port. Otherwise
            // the existing entry and its flag are kept.
            monitorData = new TypeSel.ControllerMonitorData(ipAddress, isEnableSwitch, portNumber);
            monitorData.PropertyChanged += OnPropertyChangedSel;

            _selMonitorDatas.Add(monitorData);
        }
    }

    /// <summary>
    /// コントローラモニターデータを削除する
    /// </summary>
    /// <param name="ipAddress">IP-Adress</param>
    /// <param name="portNumber">ポート番号</param>
    public void RemoveControllerMonitorData(string ipAddress, ushort portNumber)
    {
        var md = GetControllerMonitorData(ipAddress, portNumber);

        if (md != null)
        {
            // The PropertyChanged subscription stays attached after removal.
            _selMonitorDatas.Remove(md);
        }
    }

    /// <summary>
    /// コントローラモニターデータリストを取得する
    /// </summary>
    public List<TypeSel.ControllerMonitorData> GetListSelControllerMonitorData()
    {
        // This returns the live internal list, which callers can modify directly.
        return _selMonitorDatas;
    }

    /// <summary>
    /// コントローラモニターデータを取得する
    /// </summary>
    /// <param name="ipAddress">IP-Adress</param>
    /// <param name="portNumber">ポート番号</param>
    public TypeSel.ControllerMonitorData GetControllerMonitorData(string ipAddress, ushort portNumber)
    {
        return _selMonitorDatas.FirstOrDefault(c => c.IpAddress == ipAddress && c.PortNumber == portNumber);
    }

    /// <summary>
    /// コントローラモニターデータの状態を初期化する
    /// </summary>
    public void ClearControllerMonitorDataSel()
    {
        _selMonitorDatas.Clear();
    }

    // プロパティ変更時に通知
    private void OnPropertyChangedSel(object sender, TypeSel.MonitorDataPropertyChangedEventArgs e)
    {
        PropertyChangedSel?.Invoke(sender, e);
    }
}
